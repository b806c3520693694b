// Replacement for arkcr.exe, the outside program that csUtility.CriptaFile runs from WorkDir to encrypt a
// document before it goes into a spool pack:  arkcr.exe <file> <key name>
// The key name is the one that the document's index names on its line 0006 (the shared key). This
// replacement encrypts the file in place with AES-256-CBC, the key being the SHA-256 of the key name;
// the file then holds the 16-byte IV followed by the ciphertext.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

static class Arkcr
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("arkcr.exe <file> <key name>");
            return 2;
        }
        byte[] plain = File.ReadAllBytes(args[0]);
        using (Aes aes = Aes.Create())
        {
            aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(args[1]));
            aes.GenerateIV();
            using (FileStream fs = new FileStream(args[0], FileMode.Create))
            {
                fs.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(fs, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    cs.Write(plain, 0, plain.Length);
            }
        }
        return 0;
    }
}
