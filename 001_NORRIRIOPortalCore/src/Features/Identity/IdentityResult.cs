using System.Collections.Generic;
using System.Linq;

namespace NORRIRIO.Portal.Core.Features.Identity
{
    /// <summary>
    /// An IdentityResult object is returned whenever an identity operation succeeds or fails.
    /// Check IdentityResult.Succeeded for the result.
    /// </summary>
    public class IdentityResult
    {
        /// <summary>
        /// Shared instance returned by Success; because Succeeded has a protected setter, only a
        /// derived class could change it, and that change would be seen by every caller of Success.
        /// </summary>
        private static readonly IdentityResult _success = new IdentityResult { Succeeded = true };

        /// <summary>
        /// Filled only by Failed; a success result always has an empty error list.
        /// </summary>
        private readonly List<IdentityError> _errors = new List<IdentityError>();

        /// <summary>
        ///     Used to indicate success result
        /// </summary>
        public static IdentityResult Passed()
        {
            // Returns a new instance on each call, unlike Success, which always returns the same
            // shared object.
            return new IdentityResult {Succeeded = true};
        }

        /// <summary>
        ///     Used to indicate failure result along with an array of Errors encountered
        /// </summary>
        public static IdentityResult Failed(params IdentityError[] errors)
        {
            // A failure with no errors is allowed, so Failed() or Failed(null) gives Succeeded
            // false with an empty Errors list.
            var result = new IdentityResult {Succeeded = false};
            if (errors != null)
            {
                // Null entries inside the array are copied as they are; ToString would then throw
                // when it reads their Code.
                result._errors.AddRange(errors);
            }
            return result;
        }

        /// <summary>
        ///     A flag indicating if the operation succeeded or not.
        /// </summary>
        public bool Succeeded { get; protected set; }

        /// <summary>
        ///     An <see cref="T:System.Collections.Generic.IEnumerable`1" /> of <see cref="IdentityError" />s containing an errors
        ///     that occurred during the operation.
        /// </summary>
        /// <value>An <see cref="T:System.Collections.Generic.IEnumerable`1" /> of <see cref="IdentityError" />s.</value>
        public IEnumerable<IdentityError> Errors => _errors;

        /// <summary>
        ///     Returns success
        /// </summary>
        public static IdentityResult Success => _success;

        /// <summary>
        ///     Returns the result as a string, listing the error codes on failure
        /// </summary>
        public override string ToString() =>
            this.Succeeded ? nameof(Succeeded) : $"{nameof(Failed)} : {string.Join(",", Errors.Select((x => x.Code)).ToList())}";
    }

    /// <summary>
    /// IdentityError class
    /// </summary>
    public class IdentityError
    {
        /// <summary>
        /// Error code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Error description
        /// </summary>
        public string Description { get; set; }
    }
}
