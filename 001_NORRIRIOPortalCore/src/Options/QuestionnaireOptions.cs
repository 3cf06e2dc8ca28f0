/*
 * Single flag that switches the questionnaire on or off.
 */
namespace NORRIRIO.Portal.Core.Options;

public class QuestionnaireOptions
{
    public bool Enabled { get; set; }
}
