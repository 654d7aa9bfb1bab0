/*
 * Holds one banner's schedule, display duration, image path and enabled flag, and reports whether
 * the current time falls inside its schedule.
 */
using System;

namespace POS_NG_2.GenericClass
{
    public class Banner
    {
        public int BannerId;
        public DateTime BannerStartDate;
        public DateTime BannerEndDate;
        public int BannerDuration;
        public string BannerPath;
        public bool Enabled;

        public bool Active
        {
            get
            {
                // Both bounds are exclusive, so at exactly BannerStartDate or BannerEndDate the
                // banner is not active.
                return BannerStartDate < DateTime.Now && DateTime.Now < BannerEndDate;
            }
        }
    }
}
