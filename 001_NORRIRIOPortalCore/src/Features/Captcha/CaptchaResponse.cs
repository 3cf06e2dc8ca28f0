namespace NORRIRIO.Portal.Core.Features.Captcha;

/// <summary>
/// Outcome of checking a captcha response.
/// </summary>
public class CaptchaResponse
{
}
