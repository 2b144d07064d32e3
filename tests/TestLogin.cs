using System;
using System.IO;
using EgDbMgrCommon;

namespace Backend.Tests
{
    // The programs take the login saved by EgDbUtility under the user's application data: tests point
    // that at a folder of their own and save the local database's login there (or none).
    public static class TestLogin
    {
        public const string UID = "intellex", PWD = "intellex", SERVER = "egdb";

        public static void Saved()
        {
            None();
            new EgDbUtility().SetLoginParameter(true, UID, PWD, SERVER);
        }

        public static void None()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "backend-tests-config");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", strFolder);
            if (Directory.Exists(strFolder))
                Directory.Delete(strFolder, true);
        }
    }
}
