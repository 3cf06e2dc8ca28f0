/*
 * Declares a synchronous SSH client with Connect, RunCommand and Disconnect. RunCommand returns a
 * tuple of exit status and output text.
 */
namespace NORRIRIO.Portal.Core.Interfaces;

public interface IQ2SshClient
{
    void Connect(string host, string user, string password);
    void Disconnect();
    (int exitStatus, string output) RunCommand(string commandText);
}
