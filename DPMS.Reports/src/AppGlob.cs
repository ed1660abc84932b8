using System;
using System.Linq;
using DPMS.Business.Maint;

namespace DPMS.Reports
{
    /// <summary>
    /// What every printed form shares: the office configuration and the office header.
    /// </summary>
    public static class AppGlob
    {
        private static TConfig _config;

        /// <summary>
        /// Read from the database on first use and kept; set to null to read it again.
        /// </summary>
        public static TConfig Config
        {
            get
            {
                if (_config == null)
                {
                    TConfig.RefreshCache();
                    _config = TConfig.Current;
                }
                return _config;
            }
            set { _config = value; }
        }

        /// <summary>
        /// The office's name, address lines, "City, State ZIP" and phone, one a line; empty parts
        /// are left out.
        /// </summary>
        public static string StandardHeader()
        {
            var config = Config;
            var cityLine = $"{config.ConfigOfficeCity}, {config.ConfigOfficeState} {config.ConfigOfficeZIP}".Trim(' ', ',');
            return Lines(config.ConfigOfficeName, config.ConfigOfficeAddress1, config.ConfigOfficeAddress2, cityLine, config.ConfigOfficePhone);
        }

        /// <summary>
        /// The office's name and phone.
        /// </summary>
        public static string StandardHeaderNoAddress()
        {
            return Lines(Config.ConfigOfficeName, Config.ConfigOfficePhone);
        }

        private static string Lines(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()));
        }
    }
}
