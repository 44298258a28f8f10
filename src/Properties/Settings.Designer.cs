namespace CANBUSTEST.Properties
{
    /// <summary>
    /// The Inverse ticks of the Joystick Calibration window, read at its start and saved on close.
    /// The defaults are the designer's checked states.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool chkInverseA
        {
            get
            {
                return ((bool)(this["chkInverseA"]));
            }
            set
            {
                this["chkInverseA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool chkInverseB
        {
            get
            {
                return ((bool)(this["chkInverseB"]));
            }
            set
            {
                this["chkInverseB"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkInverseC
        {
            get
            {
                return ((bool)(this["chkInverseC"]));
            }
            set
            {
                this["chkInverseC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool chkInverseD
        {
            get
            {
                return ((bool)(this["chkInverseD"]));
            }
            set
            {
                this["chkInverseD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chkInverseE
        {
            get
            {
                return ((bool)(this["chkInverseE"]));
            }
            set
            {
                this["chkInverseE"] = value;
            }
        }
    }
}
