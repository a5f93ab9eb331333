/*
 * Tests frmMain's sign-in page with accounts written straight into the Accounts table, driving the
 * form through Ui.Run on its own thread. Each step types into the private text boxes and presses
 * Enter, then records a string built from the menu mask, the caption and the visible error text.
 * The whole sequence is compared at the end, so each step starts from the page the step before it
 * left. The "Yes" passed to Ui.Run is the button chosen for any message box that comes up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiBalance.Tests
{
  // The sign-in page of frmMain, with accounts of the tests' own.
  public class SignInTests
  {
    // An account; without a password it still has the default one and must set its own at the first sign-in.
    static string NewAccount(int role, string password)
    {
      // The login is "s" plus ten hex characters of a new GUID, so each run gets logins that no
      // earlier row already holds.
      string login = "s" + Guid.NewGuid().ToString("N").Substring(0, 10);
      // The password is hashed in SQL as sha256 of its UTF-8 bytes, and hasParol is true only when
      // a password was given; the values bind to @p0..@p3 in order.
      DBManageTests.Scalar("INSERT INTO Accounts (login, password, idRole, actived, hasParol) VALUES " +
        "(@p0, sha256(convert_to(@p1, 'UTF8')), @p2, true, @p3)", login, (object)password ?? DBNull.Value, (short)role, password != null);
      return login;
    }

    // Types into the boxes that are shown and presses Enter in the last one, as a user does.
    static void Enter(frmMain f, string login, string password, string confirm = null)
    {
      // A null login leaves the login box untouched, which the new-password page needs because
      // only the password boxes are filled there.
      if (login != null) Ui.Get<TextBox>(f, "tbLogin").Text = login;
      Ui.Get<TextBox>(f, "tbPassword").Text = password;
      // Enter goes to the confirm box when a confirmation is given, else to the password box.
      var last = Ui.Get<TextBox>(f, confirm == null ? "tbPassword" : "tbConfirm");
      last.Text = confirm ?? password;
      Ui.Call(last, "OnKeyDown", new KeyEventArgs(Keys.Return));
    }

    static string Caption(frmMain f) => Ui.Get<Label>(f, "lblAuthCaption").Text;
    /// <summary>
    /// A hidden error label counts as "", so a step without an error never records text left over
    /// from an earlier one.
    /// </summary>
    static string Error(frmMain f) => Ui.Get<Label>(f, "lblAuthError").Visible ? Ui.Get<Label>(f, "lblAuthError").Text : "";

    // Which menu buttons are enabled: Documents, Scales, Parameters, Reports.
    static string Menu(frmMain f) => string.Concat(new[] { "btnDoc", "btnBal", "btnParam", "btnRep" }
      .Select(b => Ui.Get<Button>(f, b).Enabled ? "1" : "0"));

    [Fact]
    public void OperatorAndAdministratorSignInAndTheAdministratorSignsOut()
    {
      // The expected masks show role 0 gets 1101 (no Parameters) and role 1 gets 1111.
      string oper = NewAccount(0, "oper11"), admin = NewAccount(1, "admin11");
      var seen = new System.Collections.Generic.List<string>();
      Ui.Run(f =>
      {
        Enter(f, oper, "oper11");
        seen.Add(Menu(f) + " " + Caption(f));
        Ui.Get<Button>(f, "btnAuth").PerformClick();   // the sign-in page again, for another user
        Enter(f, admin, "admin11");
        seen.Add(Menu(f) + " " + Caption(f));
        Ui.Get<Button>(f, "btnAuth").PerformClick();   // the administrator signs out
        // After signing out the mask is 0000 and the login box is shown again, recorded as True.
        seen.Add(Menu(f) + " " + Caption(f) + " " + Ui.Get<TextBox>(f, "tbLogin").Visible);
        f.Close();
      }, "Yes");
      Assert.Equal(new[] { "1101 Добро пожаловать, " + oper + "!", "1111 Добро пожаловать, " + admin + "!",
        "0000 Введите логин и пароль True" }, seen);
    }

    [Fact]
    public void WrongEntriesAreNamedAndTheFirstSignInSetsANewPassword()
    {
      // The fresh account signs in with 111111 and is then sent to the new-password page with
      // every menu button off.
      string oper = NewAccount(0, "oper11"), fresh = NewAccount(0, null);
      var seen = new System.Collections.Generic.List<string>();
      Ui.Run(f =>
      {
        Enter(f, "", "oper11");
        seen.Add(Error(f));
        Enter(f, oper, "");
        seen.Add(Error(f));
        Enter(f, oper, "oper12");
        seen.Add(Error(f));
        Enter(f, fresh, "111111");
        seen.Add(Caption(f) + " " + Ui.Get<TextBox>(f, "tbConfirm").Visible + " " + Menu(f));
        // Five characters are refused as too short, a mismatched confirmation is refused, and
        // 111111 is refused because it equals the current password.
        Enter(f, null, "abc12", "abc12");
        seen.Add(Error(f));
        Enter(f, null, "abc123", "abc124");
        seen.Add(Error(f));
        Enter(f, null, "111111", "111111");
        seen.Add(Error(f));
        // Once accepted, the page returns to login with the login box cleared, so the record ends
        // in an empty string; after that the old password fails and the new one signs in.
        Enter(f, null, "new777", "new777");
        seen.Add(Caption(f) + " " + Ui.Get<TextBox>(f, "tbLogin").Text);
        Enter(f, fresh, "111111");
        seen.Add(Error(f));
        Enter(f, fresh, "new777");
        seen.Add(Menu(f) + " " + Caption(f));
        f.Close();
      }, "Yes");
      Assert.Equal(new[] { "* Логин не введен", "* Пароль не введен", "* Логин или пароль введен неверно",
        "Введите новый пароль True 0000", "* Длина пароля должна быть не менее 6 символов", "* Пароли не совпадают",
        "* Пароль не должен совпадать с предыдущим", "Введите логин и пароль ", "* Логин или пароль введен неверно",
        "1101 Добро пожаловать, " + fresh + "!" }, seen);
    }
  }
}
