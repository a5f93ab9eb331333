/*
 * Wires the break and continue buttons for balance units 2 to 5 to the background worker, and
 * builds the database connection strings by appending a password clause to two stored settings.
 * SetConnectionStrings reads an encrypted password from the current user's registry, and Decrypt
 * turns its Base64 text into plain text through InternalDecrypt. The string overload appends the
 * clause and saves the settings. When the key or value is absent, a fixed fallback clause is used.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using MultiBalance.Properties;

namespace MultiBalance
{
    public partial class frmMain : Form
    {
        #region Other Things

        /// <summary>
        /// Update BreakAssUnit 2
        /// </summary>
        private void btnBreakAss2_Continue_Click(object sender, EventArgs e)
        {
            // Each button pair forwards one unit's balance ID to the worker, and the four pairs
            // differ only in that ID.
            bgWorker.BreakAss_Continue(IDBAL2);
        }
        private void btnBreakAss2_Break_Click(object sender, EventArgs e)
        {
            bgWorker.BreakAss_Break(IDBAL2);
        }
        /// <summary>
        /// Update BreakAssUnit 3
        /// </summary>
        private void btnBreakAss3_Continue_Click(object sender, System.EventArgs e)
        {
            bgWorker.BreakAss_Continue(IDBAL3);
        }
        private void btnBreakAss3_Break_Click(object sender, System.EventArgs e)
        {
            bgWorker.BreakAss_Break(IDBAL3);
        }
        /// <summary>
        /// Update BreakAssUnit 4
        /// </summary>
        private void btnBreakAss4_Continue_Click(object sender, System.EventArgs e)
        {
            bgWorker.BreakAss_Continue(IDBAL4);
        }
        private void btnBreakAss4_Break_Click(object sender, System.EventArgs e)
        {
            bgWorker.BreakAss_Break(IDBAL4);
        }
        /// <summary>
        /// Update BreakAssUnit 5
        /// </summary>
        private void btnBreakAss5_Continue_Click(object sender, System.EventArgs e)
        {
            bgWorker.BreakAss_Continue(IDBAL5);
        }
        private void btnBreakAss5_Break_Click(object sender, System.EventArgs e)
        {
            bgWorker.BreakAss_Break(IDBAL5);
        }
        #endregion
        #region News

        #region Password-protected connection strings

        private void SetConnectionStrings()
        {
            // OpenSubKey returns null when the subkey does not exist, which sends the code to the
            // fallback clause.
            RegistryKey subKey = Registry.CurrentUser.OpenSubKey(
                "SOFTWARE\\GARVORIX\\MultiBalance",
                RegistryKeyPermissionCheck.ReadWriteSubTree,
                System.Security.AccessControl.RegistryRights.FullControl);
            if (subKey == null)
            {
                SetConnectionStrings("Password=PLACEHOLDER_PASSWORD");
            }
            else
            {
                // A key that exists but has no "Password" value takes the same fallback as a
                // missing key.
                if (subKey.GetValue("Password") == null)
                    SetConnectionStrings("Password=PLACEHOLDER_PASSWORD");
                else
                {
                    // If decryption fails, Decrypt returns null, and concatenating null in C#
                    // gives just "Password=".
                    string sPassword = "Password=" + Decrypt((string)subKey.GetValue("Password"));
                    SetConnectionStrings(sPassword);
                }
            }
        }

        private void SetConnectionStrings(String sPassword)
        {
            // Appends to the value the setting holds at call time, and Save persists both
            // settings.
            Settings.Default["BalanceConnectionString"] = Settings.Default.BalanceConnectionString + sPassword;
            Settings.Default["MasterConnectionString"] = Settings.Default.MasterConnectionString + sPassword;
            Settings.Default.Save();
        }

        private CryptoStream InternalDecrypt(byte[] key, string value)
        {
            // Derives a 16-byte Rijndael key from the passphrase in value, with no salt. The key
            // parameter is the ciphertext, wrapped in a memory stream so the caller can read
            // plaintext from the returned stream.
            SymmetricAlgorithm sa = Rijndael.Create();
            ICryptoTransform ct = sa.CreateDecryptor(
                ((new PasswordDeriveBytes(value, null)).GetBytes(16)),
                new byte[16]);

            MemoryStream ms = new MemoryStream(key);
            return new CryptoStream(ms, ct, CryptoStreamMode.Read);
        }

        private string Decrypt(string str)
        {
            string res;
            try
            {
                CryptoStream cs = InternalDecrypt(Convert.FromBase64String(str), keyCrypt);
                StreamReader sr = new StreamReader(cs);

                // ReadToEnd pulls every decrypted byte through the transform and decodes it as
                // text.
                res = sr.ReadToEnd();

                cs.Close(); cs.Dispose();
                sr.Close(); sr.Dispose();
            }
            catch (CryptographicException)
            {
                // A wrong passphrase or damaged ciphertext usually surfaces here as a padding
                // failure, and the caller receives null.
                return null;
            }
            return res;
        }

        #endregion 

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
