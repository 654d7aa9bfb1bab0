/*
 * Reads and writes screen savers, banners, notifications and SMS subscriber numbers in the local
 * SQLite database given by _sConnectionString. Every method opens its own connection and closes it
 * in a finally block. Every method swallows exceptions, so writers report failure as false and
 * readers return an empty or partly filled list. The screen saver and banner readers share one
 * SELECT each, with a caller-supplied WHERE fragment that can use @Now and @Id. Screen savers
 * arrive in two steps: InsertScreenSaverInfo stores the row with an empty path, then
 * UpdateScreenSaverPath fills it in, and only then does GetActiveScreenSavers return it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using POS_NG_2.GenericClass;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Screen savers

        /// <summary>
        /// Enabled screen savers in their date range that already have an image. Never null.
        /// </summary>
        public ScreenSaver[] GetActiveScreenSavers()
        {
            // The trailing space is needed because GetScreenSavers appends ORDER BY straight after
            // the fragment. The 0 is bound as @Id but this filter never uses it. Both date bounds
            // are inclusive against the current time, and rows with a NULL or empty path are left
            // out.
            return GetScreenSavers("WHERE Enabled = 1 AND ScreenSaverStartDate <= @Now AND ScreenSaverEndDate >= @Now AND IFNULL(ScreenSaverPath, '') <> '' ", 0).ToArray();
        }

        /// <summary>
        /// Null when there is no screen saver with that id.
        /// </summary>
        public ScreenSaver GetScreenSaverById(int screenSaverId)
        {
            // A failed query also ends here as an empty list, so a null result does not tell a
            // missing row apart from a read error.
            return GetScreenSavers("WHERE ScreenSaverId = @Id ", screenSaverId).FirstOrDefault();
        }

        public bool CheckScreenSaverExistById(int screenSaverId)
        {
            // Reads the whole row just to test for it, and a failed read counts as not existing.
            return GetScreenSaverById(screenSaverId) != null;
        }

        /// <summary>
        /// Stores the data of a screen saver sent by the server; the image path comes later.
        /// </summary>
        public bool InsertScreenSaverInfo(WS_Pos_Mgr.InfoScreenSaver infoScreenSaver)
        {
            // The empty path keeps this row out of GetActiveScreenSavers until
            // UpdateScreenSaverPath is called with the same id. The name is left at whatever the
            // ScreenSaver type holds by default.
            return InsertScreenSaver(new ScreenSaver
            {
                ScreenSaverId = infoScreenSaver.ScreenSaverId,
                ScreenSaverStartDate = infoScreenSaver.ScreenSaverStartDate,
                ScreenSaverEndDate = infoScreenSaver.ScreenSaverEndDate,
                ScreenSaverDuration = infoScreenSaver.ScreenSaverDuration,
                ScreenSaverPath = string.Empty,
                Enabled = infoScreenSaver.Enabled
            });
        }

        public bool UpdateScreenSaverPath(int screenSaverId, string screenSaverPath)
        {
            // SaveScreenSaver binds all seven parameters from this partial object, but this
            // statement uses only the id and the path. The result is false when no row has that
            // id, because zero rows are affected.
            return SaveScreenSaver("UPDATE screen_savers SET ScreenSaverPath = @ScreenSaverPath WHERE ScreenSaverId = @ScreenSaverId",
                new ScreenSaver { ScreenSaverId = screenSaverId, ScreenSaverPath = screenSaverPath });
        }

        public bool InsertScreenSaver(ScreenSaver screenSaver)
        {
            // The result is true only when the insert writes a row. Any exception, such as a
            // constraint the schema rejects, becomes false.
            return SaveScreenSaver("INSERT INTO screen_savers (ScreenSaverId, ScreenSaverName, ScreenSaverStartDate, ScreenSaverEndDate, ScreenSaverDuration, ScreenSaverPath, Enabled) " +
                "VALUES (@ScreenSaverId, @ScreenSaverName, @ScreenSaverStartDate, @ScreenSaverEndDate, @ScreenSaverDuration, @ScreenSaverPath, @Enabled)", screenSaver);
        }

        public bool UpdateScreenSaver(ScreenSaver screenSaver)
        {
            // Rewrites every column except the name, matched by id. The result is false when no
            // row matches.
            return SaveScreenSaver("UPDATE screen_savers SET ScreenSaverStartDate = @ScreenSaverStartDate, ScreenSaverEndDate = @ScreenSaverEndDate, " +
                "ScreenSaverDuration = @ScreenSaverDuration, ScreenSaverPath = @ScreenSaverPath, Enabled = @Enabled WHERE ScreenSaverId = @ScreenSaverId", screenSaver);
        }

        /// <summary>
        /// Shared writer for the three screen saver statements. It binds every field of the object
        /// whatever the query names, and each caller's SQL refers to the subset it needs. The
        /// result is true when at least one row changed, and false on zero rows or any exception.
        /// </summary>
        private bool SaveScreenSaver(string strQuery, ScreenSaver screenSaver)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@ScreenSaverId", DbType.Int32).Value = screenSaver.ScreenSaverId;
                command.Parameters.Add("@ScreenSaverName", DbType.String).Value = screenSaver.ScreenSaverName;
                command.Parameters.Add("@ScreenSaverStartDate", DbType.DateTime).Value = screenSaver.ScreenSaverStartDate;
                command.Parameters.Add("@ScreenSaverEndDate", DbType.DateTime).Value = screenSaver.ScreenSaverEndDate;
                command.Parameters.Add("@ScreenSaverDuration", DbType.Int32).Value = screenSaver.ScreenSaverDuration;
                command.Parameters.Add("@ScreenSaverPath", DbType.String).Value = screenSaver.ScreenSaverPath;
                command.Parameters.Add("@Enabled", DbType.Boolean).Value = screenSaver.Enabled;
                result = command.ExecuteNonQuery() > 0;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                // Runs on success and on failure, so the connection is released even when Open or
                // the command throws.
                cnn.Close();
            }
            return result;
        }

        private List<ScreenSaver> GetScreenSavers(string where, int screenSaverId)
        {
            List<ScreenSaver> screenSavers = new List<ScreenSaver>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand("SELECT ScreenSaverId, ScreenSaverName, ScreenSaverStartDate, ScreenSaverEndDate, ScreenSaverDuration, ScreenSaverPath, Enabled " +
                    "FROM screen_savers " + where + "ORDER BY ScreenSaverId", cnn);
                // The time is taken once per call, so every row in the query is compared with the
                // same instant.
                command.Parameters.Add("@Now", DbType.DateTime).Value = DateTime.Now;
                command.Parameters.Add("@Id", DbType.Int32).Value = screenSaverId;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    ScreenSaver screenSaver = new ScreenSaver();
                    // Each column is read in its own try, so a NULL or unreadable value leaves
                    // that property at its default while the row is still added. For example, a
                    // NULL ScreenSaverPath keeps the object's default path.
                    try { screenSaver.ScreenSaverId = rdr.GetInt32(0); } catch (Exception) { }
                    try { screenSaver.ScreenSaverName = rdr.GetString(1); } catch (Exception) { }
                    try { screenSaver.ScreenSaverStartDate = rdr.GetDateTime(2); } catch (Exception) { }
                    try { screenSaver.ScreenSaverEndDate = rdr.GetDateTime(3); } catch (Exception) { }
                    try { screenSaver.ScreenSaverDuration = rdr.GetInt32(4); } catch (Exception) { }
                    try { screenSaver.ScreenSaverPath = rdr.GetString(5); } catch (Exception) { }
                    try { screenSaver.Enabled = rdr.GetBoolean(6); } catch (Exception) { }
                    screenSavers.Add(screenSaver);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return screenSavers;
        }

        #endregion

        #region Banners

        /// <summary>
        /// Enabled banners that have not ended; the carousel checks the start date itself.
        /// </summary>
        public List<Banner> GetActiveBanners()
        {
            // Only the end date is tested here, so banners that have not started yet are returned
            // too. Unlike screen savers, rows without a path are not filtered out.
            return GetBanners("WHERE Enabled = 1 AND BannerEndDate >= @Now ", 0);
        }

        /// <summary>
        /// Null when there is no banner with that id.
        /// </summary>
        public Banner GetBannerById(int bannerId)
        {
            // As with screen savers, null covers both a missing id and a failed query.
            return GetBanners("WHERE BannerId = @Id ", bannerId).FirstOrDefault();
        }

        /// <summary>
        /// A failed read also gives false here.
        /// </summary>
        public bool CheckBannerExistById(int bannerId)
        {
            return GetBannerById(bannerId) != null;
        }

        public bool InsertBanner(Banner banner)
        {
            // The banners table has no name column, so a banner carries six fields against the
            // screen saver's seven.
            return SaveBanner("INSERT INTO banners (BannerId, BannerStartDate, BannerEndDate, BannerDuration, BannerPath, Enabled) " +
                "VALUES (@BannerId, @BannerStartDate, @BannerEndDate, @BannerDuration, @BannerPath, @Enabled)", banner);
        }

        public bool UpdateBanner(Banner banner)
        {
            // Every column except the id is rewritten. The result is false when no banner has that
            // id.
            return SaveBanner("UPDATE banners SET BannerStartDate = @BannerStartDate, BannerEndDate = @BannerEndDate, BannerDuration = @BannerDuration, " +
                "BannerPath = @BannerPath, Enabled = @Enabled WHERE BannerId = @BannerId", banner);
        }

        /// <summary>
        /// Follows the same pattern as SaveScreenSaver: all six parameters are always bound, the
        /// result is true only on a changed row, and the connection is closed in finally.
        /// </summary>
        private bool SaveBanner(string strQuery, Banner banner)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@BannerId", DbType.Int32).Value = banner.BannerId;
                command.Parameters.Add("@BannerStartDate", DbType.DateTime).Value = banner.BannerStartDate;
                command.Parameters.Add("@BannerEndDate", DbType.DateTime).Value = banner.BannerEndDate;
                command.Parameters.Add("@BannerDuration", DbType.Int32).Value = banner.BannerDuration;
                command.Parameters.Add("@BannerPath", DbType.String).Value = banner.BannerPath;
                command.Parameters.Add("@Enabled", DbType.Boolean).Value = banner.Enabled;
                result = command.ExecuteNonQuery() > 0;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                cnn.Close();
            }
            return result;
        }

        private List<Banner> GetBanners(string where, int bannerId)
        {
            List<Banner> banners = new List<Banner>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand("SELECT BannerId, BannerStartDate, BannerEndDate, BannerDuration, BannerPath, Enabled " +
                    "FROM banners " + where + "ORDER BY BannerId", cnn);
                command.Parameters.Add("@Now", DbType.DateTime).Value = DateTime.Now;
                command.Parameters.Add("@Id", DbType.Int32).Value = bannerId;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    Banner banner = new Banner();
                    // A bad column is skipped value by value, so a row with a NULL path is still
                    // returned with its default BannerPath.
                    try { banner.BannerId = rdr.GetInt32(0); } catch (Exception) { }
                    try { banner.BannerStartDate = rdr.GetDateTime(1); } catch (Exception) { }
                    try { banner.BannerEndDate = rdr.GetDateTime(2); } catch (Exception) { }
                    try { banner.BannerDuration = rdr.GetInt32(3); } catch (Exception) { }
                    try { banner.BannerPath = rdr.GetString(4); } catch (Exception) { }
                    try { banner.Enabled = rdr.GetBoolean(5); } catch (Exception) { }
                    banners.Add(banner);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return banners;
        }

        #endregion

        #region Notifications

        /// <summary>
        /// The server sends its whole list every minute: a notification already stored is kept
        /// as it is (and keeps its Checked mark).
        /// </summary>
        public bool InsertNotification(Notification notification)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // With INSERT OR IGNORE, a row that conflicts with one already stored is skipped
                // without error. ExecuteNonQuery then returns 0, so false here can mean the
                // notification was already stored, not only a failure. For example, id 7 sent in
                // two rounds gives true then false, and the stored row, including its Checked
                // flag, is left as it was.
                SQLiteCommand command = new SQLiteCommand("INSERT OR IGNORE INTO notifications (NotId, NotificationTypeId, NotTitle, NotMessage, NotUrl, NotStartDate, NotEndDate, NotImage) " +
                    "VALUES (@NotId, @NotificationTypeId, @NotTitle, @NotMessage, @NotUrl, @NotStartDate, @NotEndDate, @NotImage)", cnn);
                command.Parameters.Add("@NotId", DbType.Int32).Value = notification.NotId;
                command.Parameters.Add("@NotificationTypeId", DbType.Int32).Value = notification.NotificationTypeId;
                command.Parameters.Add("@NotTitle", DbType.String).Value = notification.NotTitle;
                // A null message is stored as an empty string. GetNotifications also maps a NULL
                // message to '' with IFNULL, so readers get no null message from either source.
                command.Parameters.Add("@NotMessage", DbType.String).Value = notification.NotMessage ?? string.Empty;
                command.Parameters.Add("@NotUrl", DbType.String).Value = notification.NotUrl;
                command.Parameters.Add("@NotStartDate", DbType.DateTime).Value = notification.NotStartDate;
                command.Parameters.Add("@NotEndDate", DbType.DateTime).Value = notification.NotEndDate;
                command.Parameters.Add("@NotImage", DbType.Binary).Value = notification.NotImage;
                result = command.ExecuteNonQuery() > 0;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                cnn.Close();
            }
            return result;
        }

        /// <summary>
        /// Active, unread notifications that are not among those already shown.
        /// </summary>
        public List<Notification> GetNotifications(List<Notification> alreadyShown)
        {
            List<Notification> notifications = new List<Notification>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // The unread and date-window tests happen in SQL, inclusive at both ends, while
                // the alreadyShown exclusion happens in C# below.
                SQLiteCommand command = new SQLiteCommand("SELECT NotId, NotificationTypeId, NotTitle, IFNULL(NotMessage, ''), NotUrl, NotStartDate, NotEndDate, NotImage " +
                    "FROM notifications WHERE Checked = 0 AND NotStartDate <= @Now AND NotEndDate >= @Now ORDER BY NotId", cnn);
                command.Parameters.Add("@Now", DbType.DateTime).Value = DateTime.Now;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    Notification notification = new Notification();
                    try { notification.NotId = rdr.GetInt32(0); } catch (Exception) { }
                    // NotId is read first so rows already shown skip the remaining column reads.
                    // Any scans the list once per row. A null alreadyShown makes Any throw, and
                    // the outer catch then returns only the rows gathered so far.
                    if (alreadyShown.Any(n => n.NotId == notification.NotId))
                    {
                        continue;
                    }
                    try { notification.NotificationTypeId = rdr.GetInt32(1); } catch (Exception) { }
                    try { notification.NotTitle = rdr.GetString(2); } catch (Exception) { }
                    try { notification.NotMessage = rdr.GetString(3); } catch (Exception) { }
                    try { notification.NotUrl = rdr.GetString(4); } catch (Exception) { }
                    try { notification.NotStartDate = rdr.GetDateTime(5); } catch (Exception) { }
                    try { notification.NotEndDate = rdr.GetDateTime(6); } catch (Exception) { }
                    // A NULL blob becomes a null image, and any other value is cast to a byte
                    // array.
                    try { notification.NotImage = rdr.IsDBNull(7) ? null : (byte[])rdr.GetValue(7); } catch (Exception) { }
                    notifications.Add(notification);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return notifications;
        }

        /// <summary>
        /// Marks the notification as read.
        /// </summary>
        public bool CheckedNotification(int notId)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // Setting Checked to 1 keeps this row out of GetNotifications for good, since
                // InsertNotification never overwrites an existing row. The result is false when no
                // notification has that id.
                SQLiteCommand command = new SQLiteCommand("UPDATE notifications SET Checked = 1, CheckedDate = @CheckedDate WHERE NotId = @NotId", cnn);
                command.Parameters.Add("@CheckedDate", DbType.DateTime).Value = DateTime.Now;
                command.Parameters.Add("@NotId", DbType.Int32).Value = notId;
                result = command.ExecuteNonQuery() > 0;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                cnn.Close();
            }
            return result;
        }

        #endregion

        #region Subscribers

        /// <summary>
        /// Phone numbers of the SMS marketing subscribers.
        /// </summary>
        public List<string> GetAllSubscribers()
        {
            // The result is never null. It is empty when the table is empty or the query fails.
            List<string> subscribers = new List<string>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // The numbers are sorted as text by SQLite, not numerically.
                SQLiteDataReader rdr = new SQLiteCommand("SELECT PhoneNumber FROM subscribers ORDER BY PhoneNumber", cnn).ExecuteReader();
                while (rdr.Read())
                {
                    // A value that GetString cannot read, such as a NULL, is skipped and the loop
                    // goes on with the next row.
                    try { subscribers.Add(rdr.GetString(0)); } catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return subscribers;
        }

        #endregion
    }
}
