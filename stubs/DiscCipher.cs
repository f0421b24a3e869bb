// Stand-in for the disc encryption and its keys, which this machine cannot have: a real AES-128
// cipher (CBC, one 2048-byte sector at a time, the sector's LSN as the IV) under a key read from
// the file named by DISCTOOL_DISC_KEY (default ~/.disctool/disc.key, 32 hex digits). A missing
// key file is created with a random key, so images built and decrypted here round-trip.
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;

public static class DiscCipher
{
	public const string KeySetting = "DISCTOOL_DISC_KEY";

	private static byte[] key;

	public static string KeyPath
	{
		get
		{
			string path = Environment.GetEnvironmentVariable(KeySetting);
			if (string.IsNullOrEmpty(path))
			{
				path = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".disctool"), "disc.key");
			}
			return path;
		}
	}

	private static byte[] Key
	{
		get
		{
			lock (typeof(DiscCipher))
			{
				if (key == null)
				{
					string path = KeyPath;
					if (!File.Exists(path))
					{
						byte[] fresh = new byte[16];
						using (RandomNumberGenerator random = RandomNumberGenerator.Create())
						{
							random.GetBytes(fresh);
						}
						Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
						File.WriteAllText(path, BitConverter.ToString(fresh).Replace("-", ""));
					}
					string text = File.ReadAllText(path).Trim();
					byte[] read = new byte[16];
					for (int i = 0; i < 16; i++)
					{
						read[i] = byte.Parse(text.Substring(i * 2, 2), NumberStyles.HexNumber);
					}
					key = read;
				}
				return key;
			}
		}
	}

	/// <summary>
	/// Encrypts <paramref name="count"/> 2048-byte sectors in place, the first at
	/// <paramref name="offset"/> being sector <paramref name="lsn"/>.
	/// </summary>
	public static void EncryptSectors(byte[] buffer, int offset, int count, long lsn)
	{
		Transform(buffer, offset, count, lsn, true);
	}

	public static void DecryptSectors(byte[] buffer, int offset, int count, long lsn)
	{
		Transform(buffer, offset, count, lsn, false);
	}

	private static void Transform(byte[] buffer, int offset, int count, long lsn, bool encrypt)
	{
		byte[] iv = new byte[16];
		using (Aes aes = Aes.Create())
		{
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.None;
			for (int i = 0; i < count; i++)
			{
				BitConverter.GetBytes(lsn + i).CopyTo(iv, 0);
				int at = offset + i * DiscProject.SectorSize;
				using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor(Key, iv) : aes.CreateDecryptor(Key, iv))
				{
					Buffer.BlockCopy(transform.TransformFinalBlock(buffer, at, DiscProject.SectorSize), 0, buffer, at, DiscProject.SectorSize);
				}
			}
		}
	}
}
