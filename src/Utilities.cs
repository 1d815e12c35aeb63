using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using AutoMate.Constructs.v11;
namespace AutoMate.Utilities.v11
{
	public static class InfoManager
	{
		// The folder of the running program
		public static string GetExePath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}
	}

	public static class StringManager
	{
		// AES-256 key fixed in the library; each result carries its own IV in front of the cipher text
		private static readonly byte[] m_Key = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes("AutoMate.Utilities.v11.StringManager"));

		public static string EncryptWithMostAdvanced(string plainText)
		{
			if (string.IsNullOrEmpty(plainText))
				return plainText;

			using (Aes aes = Aes.Create())
			{
				aes.Key = m_Key;
				aes.GenerateIV();
				using (ICryptoTransform encryptor = aes.CreateEncryptor())
				{
					byte[] data = Encoding.UTF8.GetBytes(plainText);
					byte[] cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
					byte[] result = new byte[aes.IV.Length + cipher.Length];
					aes.IV.CopyTo(result, 0);
					cipher.CopyTo(result, aes.IV.Length);
					return Convert.ToBase64String(result);
				}
			}
		}

		public static string DecryptWithMostAdvanced(string encryptedText)
		{
			if (string.IsNullOrEmpty(encryptedText))
				return encryptedText;

			byte[] data = Convert.FromBase64String(encryptedText);
			using (Aes aes = Aes.Create())
			{
				aes.Key = m_Key;
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy(data, iv, iv.Length);
				aes.IV = iv;
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
					return Encoding.UTF8.GetString(plain);
				}
			}
		}
	}

	public static class ExceptionManager
	{
		// Writes the exception to the event log as an error; never throws
		public static void HandleServerException(string eventLogSourceName, Exception e)
		{
			try
			{
				if (!EventLog.SourceExists(eventLogSourceName))
					EventLog.CreateEventSource(eventLogSourceName, "Application");
				EventLog.WriteEntry(eventLogSourceName, e.ToString(), EventLogEntryType.Error);
			}
			catch (Exception)
			{
			}
		}
	}

	public static class TransportHelper
	{
		// Encrypts the password before sending (decrypt = false) and decrypts it after receiving (decrypt = true)
		public static void SecureAgentPropertiesContruct(AgentPropertiesConstruct construct, bool decrypt)
		{
			if (construct == null)
				return;

			if (decrypt)
				construct.Password = StringManager.DecryptWithMostAdvanced(construct.Password);
			else
				construct.Password = StringManager.EncryptWithMostAdvanced(construct.Password);
		}
	}
}
