// Stand-in for the Tekla Structures host: the running host process and its version. The values
// come from settings (environment variables) so that a run or a test can pick them:
//   TEKLA_VERSION          "major.minor" of the running host (default 2021.0)
//   TEKLA_PROCESS_ID       the host's process id (default: this process)
//   TEKLA_NORTH_DIRECTION  the model's north direction in degrees (default 0)
//   TEKLA_CONNECTED        whether the host answers the model and the drawing handler (default true)
using System;
using System.Globalization;

namespace Dynamic.Tekla.Structures
{
    /// <summary>The identity of a host object.</summary>
    public class Identifier
    {
        public int ID { get; set; }
    }

    public class TeklaFileVersion
    {
        public TeklaFileVersion(int major, int minor)
        {
            Major = major;
            Minor = minor;
        }

        public int Major { get; }

        public int Minor { get; }
    }

    public static class TeklaProcess
    {
        public static TeklaFileVersion CurrentTeklaVersion
        {
            get
            {
                string[] parts = Setting("TEKLA_VERSION", "2021.0").Split('.');
                return new TeklaFileVersion(int.Parse(parts[0], CultureInfo.InvariantCulture),
                    parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 0);
            }
        }

        public static int Id() => int.Parse(Setting("TEKLA_PROCESS_ID", Environment.ProcessId.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);

        public static double GetTeklaModelInfo_NorthDirection() =>
            double.Parse(Setting("TEKLA_NORTH_DIRECTION", "0"), CultureInfo.InvariantCulture);

        /// <summary>Whether the host answers: TEKLA_CONNECTED ("true"/"false", default true).</summary>
        public static bool Connected => bool.Parse(Setting("TEKLA_CONNECTED", "true"));

        public static string Setting(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;
    }
}
