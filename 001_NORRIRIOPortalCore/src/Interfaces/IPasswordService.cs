/*
 * Declares creating a password, hashing one, and verifying a password against stored hash bytes.
 */
namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IPasswordService
    {
        string CreatePassword();
        string HashPassword(string password);
        bool VerifyHashedPassword(byte[] hashedPassword, string password);
    }
}
