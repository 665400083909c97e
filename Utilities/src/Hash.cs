using System;
using System.IO;
using System.Security.Cryptography;

namespace Utilities
{
    public static class Hash
    {

        /// <summary>
        /// Calculates the SHA1 Hash for a file
        /// </summary>
        /// <param name="fileName">File to calculate the hash for</param>
        /// <returns></returns>
        public static string ComputeSHA1Hash(string fileName)
        {
            string hash;
            using (var csp = new SHA1CryptoServiceProvider())
            {
                hash = ComputeHash(fileName, csp);
            }


            return hash;
        }

        //just in case we ever need to use another hashing algorithim (there are others) we can use this general method.
        private static string ComputeHash(string fileName, HashAlgorithm hashAlgorithm)
        {
            var file = File.OpenRead(fileName);
            try
            {
                var hashBytes = hashAlgorithm.ComputeHash(file);
                return BitConverter.ToString(hashBytes).Replace("-", "");
            }
            finally
            {
               // Runs even when hashing throws, so the file handle is released.
               file.Close();
            }
        }
    }
}
