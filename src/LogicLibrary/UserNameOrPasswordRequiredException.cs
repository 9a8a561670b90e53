using System;

namespace Sylatec.VS2010ALM.LogicLibrary {
    /// <summary>
    ///Thrown by AuthenticationUtility.LogOn when the user name or the password is missing.
    ///</summary>
    public class UserNameOrPasswordRequiredException : Exception {
    }
}
