using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using POS_NG_2.PosForms;
using POS_NG_2.Tests.Services;
using Xunit;

namespace POS_NG_2.Tests.Start
{
    /// <summary>
    /// The start as Program.Main joins it: a new database file, the login form, the opening of the turn.
    /// </summary>
    public class StartTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "posstart_" + Guid.NewGuid().ToString("N"));
        readonly dbControl db;

        public StartTests()
        {
            Directory.CreateDirectory(dir);
            // The new file gets the program's own schema and seed, which includes the admin/admin
            // clerk the tests log in with.
            db = new dbControl(Path.Combine(dir, "POS_NG_2.sqlite"));
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Returns LoginTurn, which is null when the login is refused. The form comes back through
        /// the out parameter so the caller can check its DialogResult and dispose it.
        /// </summary>
        Turn Login(string user, string password, out PosLogin login)
        {
            login = new PosLogin(db);
            login.Show();
            Application.DoEvents();
            Forms.Find<TextBox>(login, "tbUser").Text = user;
            Forms.Find<TextBox>(login, "tbPassword").Text = password;
            Forms.Find<Button>(login, "btnAceptar").PerformClick();
            return login.LoginTurn;
        }

        [Fact]
        public void SeededClerk_LogsIn_OpensTurnWithCashFund_AndFindsItOpenOnNextLogin()
        {
            PosLogin login;
            Turn turn = Login("admin", "admin", out login);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("Administrador", turn.ClerkTurn.ClerkName);
            // A clerk who has not yet opened a turn must not have status 1; the test expects
            // status 1 only once the turn is opened.
            Assert.NotEqual(1, turn.TurnStatusId);

            using (var opening = new PosOpeningTurn(db, turn))
            {
                opening.Show();
                Application.DoEvents();
                Forms.Find<TextBox>(opening, "tbCashFund").Text = "250.50";
                Forms.Find<Button>(opening, "btnOpenTurn").PerformClick();
                Assert.Equal(DialogResult.OK, opening.DialogResult);
            }
            Assert.True(turn.TurnId > 0);
            Assert.Equal(1, turn.TurnStatusId);
            Assert.Equal(250.50, turn.CashFund);

            // A second login must find the same open turn, with the same id and cash fund, rather
            // than starting a new one.
            Turn again = Login("admin", "admin", out login);
            Assert.Equal(1, again.TurnStatusId);
            Assert.Equal(turn.TurnId, again.TurnId);
            Assert.Equal(250.50, again.CashFund);
        }

        // F8's clerks page: a clerk saved on a second Aceptar, once the missing name is typed, is stored
        // with its password hashed, logs in, and keeps its password when edited without retyping it.
        [Fact]
        public void NewClerk_SavedOnceItsNameIsTyped_IsStoredHashed_LogsIn_AndKeepsItsPasswordWhenEdited()
        {
            // Selects the clerks page of pvConfiguration before its buttons and boxes are used.
            Action<Form> clerksPage = config => Forms.Find<global::Telerik.WinControls.UI.RadPageView>(config, "pvConfiguration").SelectedPage =
                Forms.Find<global::Telerik.WinControls.UI.RadPageViewPage>(config, "pvpClerks");
            // A ModalCloser with no answer simply closes any dialog that appears while the form is
            // driven.
            using (var config = new PosConfigMain(db, dir))
            using (new Forms.ModalCloser())
            {
                config.Show();
                clerksPage(config);
                Forms.Find<Button>(config, "btnNewClerk").PerformClick();
                Forms.Find<TextBox>(config, "tbClerkUser").Text = "cajero";
                Forms.Find<TextBox>(config, "tbClerkPass").Text = "clave";
                Forms.Find<TextBox>(config, "tbClerkPassConfirm").Text = "clave";
                Forms.Find<Button>(config, "btnAceptar").PerformClick();
                // The first Aceptar has no name to save, so the form must stay open; the second
                // Aceptar, after the name is typed, must close it with OK.
                Assert.True(config.Visible);
                Forms.Find<TextBox>(config, "tbClerkName").Text = "Cajero Dos";
                Forms.Find<Button>(config, "btnAceptar").PerformClick();
                Assert.Equal(DialogResult.OK, config.DialogResult);
            }
            var stored = db.Db.GetClerks().Rows.Cast<System.Data.DataRow>().Single(r => (string)r["Usuario"] == "cajero");
            // The stored password must differ from the typed text.
            Assert.NotEqual("clave", stored["Contraseña"]);
            PosLogin login;
            Assert.Equal("Cajero Dos", Login("cajero", "clave", out login).ClerkTurn.ClerkName);

            using (var config = new PosConfigMain(db, dir))
            using (new Forms.ModalCloser())
            {
                config.Show();
                clerksPage(config);
                // Column 1 of gvClerks holds the user name.
                Forms.Find<global::Telerik.WinControls.UI.RadGridView>(config, "gvClerks").Rows.Single(r => (string)r.Cells[1].Value == "cajero").IsSelected = true;
                Forms.Find<Button>(config, "btnEditClerk").PerformClick();
                Forms.Find<TextBox>(config, "tbClerkName").Text = "Cajero Tres";
                // The password boxes are left untouched, so the login below checks that "clave"
                // still works after the edit.
                Forms.Find<Button>(config, "btnAceptar").PerformClick();
            }
            Assert.Equal("Cajero Tres", Login("cajero", "clave", out login).ClerkTurn.ClerkName);
        }

        [Fact]
        public void WrongPassword_IsRefused_AndTheLoginStaysOpen()
        {
            PosLogin login;
            // A refused login returns a null turn.
            Assert.Null(Login("admin", "otra", out login));
            // Disposed here because the refused login form stays open.
            using (login)
            {
                Assert.True(login.Visible);
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.True(Forms.Find<Label>(login, "lbMessage").Visible);
            }
        }
    }
}
