/*
 * Declares server-side verification of a reCAPTCHA token together with the client IP address.
 */
using NORRIRIO.Portal.Core.Features.Captcha;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IGoogleRecaptchaService
{
    Task<CaptchaResponse> VerifyUser(string token, string ipaddress);
}
