/*
 * Declares recaptcha validation that returns a CaptchaResponse, given the response token, host
 * name and client IP address. antiForgery defaults to true.
 */
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IRecaptchaFormService
    {
        /// <summary>
        /// Validate the recaptcha response and anit-forgery token if applicable
        /// </summary>
        Task<Features.Captcha.CaptchaResponse> Validate(string recaptchaResponse, 
            string hostName,
            string ipAddress, bool antiForgery = true);

        /// <summary>
        /// Adds an optional action argument, null by default, to the parameters of the overload
        /// above.
        /// </summary>
        Task<Features.Captcha.CaptchaResponse> Validate(string recaptchaResponse, 
            string hostName,
            string ipAddress, bool antiForgery = true, string action = null);
            
    }
}
