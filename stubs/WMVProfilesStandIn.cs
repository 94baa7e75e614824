// Stand-in for the native WMV profiles component, which can't run here (no COM under Mono on
// Linux). It answers from a small table of its own; it is not the component's profile list.
namespace Stubs
{
    using System;
    using VIDEOEDITLib;

    public class WMVProfilesStandIn : IWMVProfiles
    {
        private static readonly string[][] Profiles =
        {
            new[] { "Video for dial-up modems (28.8 Kbps)", "Low-bit-rate video for dial-up", "false" },
            new[] { "Video for broadband (700 Kbps)", "Video for broadband connections", "false" },
            new[] { "Audio for FM radio quality (64 Kbps)", "Stereo audio, no video", "true" },
        };

        /// <summary>
        /// The index of the profile with that name (case ignored), or -1 if there is none.
        /// </summary>
        public short FindWMVProfile(string strProfile)
        {
            return (short) Array.FindIndex(Profiles, profile => string.Equals(profile[0], strProfile, StringComparison.OrdinalIgnoreCase));
        }

        private static string Field(short index, int field)
        {
            return index >= 0 && index < Profiles.Length ? Profiles[index][field] : "";
        }

        public string FindWMVProfileDesc(short index)
        {
            return Field(index, 1);
        }

        public string FindWMVProfileName(short index)
        {
            return Field(index, 0);
        }

        public bool IsAudioOnly(short iIndex)
        {
            return Field(iIndex, 2) == "true";
        }
    }
}
