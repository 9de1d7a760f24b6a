// Stand-in for FSLib.App.SimpleUpdater (not served by any registry here). No update server
// exists: every check finds no newer version.
using System;
using System.Threading.Tasks;

namespace FSLib.App.SimpleUpdater
{
    public class Updater
    {
        public static Updater Instance { get; } = new Updater();

        /// <summary>Starts a check in the background; true when one was started.</summary>
        public static bool CheckUpdateSimple() { return true; }

        /// <summary>The newer version found, or null when there is none.</summary>
        public Task<Version> CheckUpdateTask(bool silent) { return Task.FromResult<Version>(null); }
    }
}
