using Common.Services;
using ClientInterface;
using ClientInterface.Generated;
using System;

namespace Common
{
    public static class Version
    {

        public enum Status
        {
            Supported,
            ClientTooOld,
            ClientTooNew,
            MaintenanceMode,
            OkNewVersionAvailable
        }

        //Bump this every time you create a new build that is supposed to go out in to the world and to players!
        public static AppVersionDto Current = new AppVersionDto(0, 4, 0);

        /// <summary>
        /// Only Major and Minor are compared, so a client differing only in Revision is always
        /// Supported. MaintenanceMode is never returned here.
        /// </summary>
        public static Status ClientVersionSupported(AppVersionDto clientAppVersion)
        {
            if (Current.Major == clientAppVersion.Major
                && Current.Minor == clientAppVersion.Minor)
            {
                return Status.Supported;
            }
            else
            {
                // Folds Major and Minor into one number, e.g. 0.4 gives 4 and 1.2 gives 1002. This
                // ordering holds only while Minor stays below 1000.
                int currentVersionInc = (Current.Major * 1000 + Current.Minor);
                int appVersionInc = (clientAppVersion.Major * 1000 + clientAppVersion.Minor);

                if (appVersionInc < currentVersionInc)
                {
                    return Status.ClientTooOld;
                }

                // Reached only when the numbers differ and the client's is higher.
                return Status.ClientTooNew;
            }
        }
    }

    //  An exception that we should catch and stop processing on if we get it.
    public class VersionNotSupportedException : System.Exception
    {
        public Version.Status Status { get; private set; }

        /// <summary>
        /// Carries the Status so a catcher can tell a too-old client from a too-new one.
        /// </summary>
        public VersionNotSupportedException(Version.Status status) :
            base()
        {
            Status = status;
        }
    }

}
