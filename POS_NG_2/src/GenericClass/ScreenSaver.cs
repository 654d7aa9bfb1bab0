/*
 * A plain record for a screen saver: id, name, start and end dates, duration, path and enabled
 * flag.
 */
namespace POS_NG_2.GenericClass
{
    using System;

    public class ScreenSaver
    {
        public int ScreenSaverId;
        public string ScreenSaverName;
        public DateTime ScreenSaverStartDate;
        public DateTime ScreenSaverEndDate;
        public int ScreenSaverDuration;
        public string ScreenSaverPath;
        public bool Enabled;
    }
}
