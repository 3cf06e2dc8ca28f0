/*
 * Contract for personal access tokens: create one with a note and scopes, read one or all, find
 * one or validate by password, regenerate its client secret, update it, and revoke one or all.
 * Every member takes the owning user ID as its first argument, so a token is always handled within
 * one user's set.
 */
using NORRIRIO.Portal.Core.Entities.OAuth;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IAccessTokenService
    {
        Task<PersonalAccessToken> CreateAccessToken(string userID, string note, List<string> scopes);

        Task<PersonalAccessToken> Get(string userID, int accessTokenID);

        Task<PersonalAccessToken> GetAccessTokenByPassword(string userID, string password);

        Task<string> GenerateNewClientSecret(string userID, int accessTokenID);

        Task<List<PersonalAccessToken>> GetAll(string userID);

        Task<bool> RevokeAccessToken(string userId, int accessTokenID);

        Task<bool> RevokeAllAccessTokens(string userID);

        Task<bool> UpdateAccessToken(string userID, int accessTokenID, string note, List<string> scopes);

        Task<bool> ValidateAccessToken(string userID, string password);
    }
}
