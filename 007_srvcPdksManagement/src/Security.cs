/*
 * Hashes strings to Base64 MD5 digests and decrypts Base64 Rijndael ciphertext to text, using the
 * key and IV set by the static constructor before either static method runs.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

class Security
{
    private static byte[] keyb;
    private static byte[] ivb;
    static Security()
    {
        // Placeholder values; supply the real key material at deployment.
        keyb = new byte[32];
        ivb = new byte[16];
    }

    public static string ComputeHash(string dataString)
    {
        byte[] array = System.Text.Encoding.ASCII.GetBytes(dataString);
        // MD5 gives 16 bytes, so the Base64 result is always 24 characters; non-ASCII characters
        // become '?' before hashing.
        byte[] hashedArray = new MD5CryptoServiceProvider().ComputeHash(array);
        return Convert.ToBase64String(hashedArray);
    }

    public static string DecryptString(string dataString)
    {
        if(dataString==null || dataString.Length <= 0)
        {
            return "";
        }

        // Text that is not valid Base64 throws FormatException here.
        byte[] array = Convert.FromBase64String(dataString);
        // The buffer is the ciphertext's length, which is never shorter than the plaintext, so
        // unused trailing bytes stay zero.
        byte[] clearArray = new byte[array.Length];

        RijndaelManaged RMService = new RijndaelManaged();

        MemoryStream memoryStream = new MemoryStream(array);
        CryptoStream cryptoStream = new CryptoStream(memoryStream, RMService.CreateDecryptor(keyb, ivb), CryptoStreamMode.Read);

        try
        {
            cryptoStream.Read(clearArray, 0, clearArray.Length);
        }
        finally
        {
            memoryStream.Close();
            cryptoStream.Close();
        }

        StringBuilder DataOut = new StringBuilder();
        for (int iLint = 0; iLint < clearArray.Length; iLint++)
        {
            // The first zero byte ends the text, cutting off the unused tail; each byte becomes
            // the char with the same code.
            if (clearArray[iLint] == 0x00)
                break;

            DataOut.Append((char)clearArray[iLint]);
        }

        return DataOut.ToString();

    }
}
