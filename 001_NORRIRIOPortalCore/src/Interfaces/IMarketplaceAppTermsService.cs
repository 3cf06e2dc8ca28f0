/*
 * Declares uploading an app's summary, partner agreement or marketing terms from a stream and
 * extension, each returning a stored name and path; GetAppTerms reads a stream back by path.
 */
using System.IO;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Utils;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IMarketplaceAppTermsService
{
    Task<(string name, string path)> UploadAppSummary(App app, Stream stream, string extension);
    Task<(string name, string path)> UploadPartnerAgreement(App app, Stream stream, string extension);
    Task<(string name, string path)> UploadMarketingTerms(App app, Stream stream, string extension);
    Task<Stream> GetAppTerms(string path);
}
