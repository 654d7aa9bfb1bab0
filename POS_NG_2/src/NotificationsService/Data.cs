/*
 * Carries one notification for a point of sale: its ids, title, message, link, display image and
 * the period it covers.
 */
using System;

using System.Drawing;

namespace POS_NG_2.NotificationsService
{
    public class Data
    {
        public Int32 iPosId;
        public Int32 iNotId;
        public String sTitle;
        public String sMessage;
        public String sUrl;
        public Image imaDiplay;
        public DateTime dtStartDate;
        public DateTime dtEndDate;

        /// <summary>
        /// Reference fields start null; the ids default to 0 and the dates to DateTime.MinValue.
        /// </summary>
        public Data()
        {
            sTitle = null;
            sMessage = null;
            sUrl = null;
            imaDiplay = null;
        }
    }
}
