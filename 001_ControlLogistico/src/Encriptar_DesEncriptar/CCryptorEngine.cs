using System;
using System.Security.Cryptography;
using System.Text;

namespace Encriptar_DesEncriptar
{
    class CCryptorEngine
    {
        private string key;
        public CCryptorEngine()
        {
            this.key = "<ENCRYPTION_KEY>";
        }

        public string Encriptar(string texto)
        {
            // Array para almacenar el resultado
            byte[] resultArray;
            byte[] TDESKey;
            // Array de bytes con el texto a encriptar
            byte[] TDESKeyData;
            // Algoritmo MD5
            MD5CryptoServiceProvider HashProvider;

            TDESKeyData = UTF8Encoding.UTF8.GetBytes(texto);
            HashProvider = new MD5CryptoServiceProvider();
            // MD5 always yields 16 bytes, a valid two-key TripleDES length; Desencriptar must
            // derive the key the same way for text to round-trip.
            TDESKey = HashProvider.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
            HashProvider.Clear();

            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
            // Se empieza con la transformación de la cadena   
            TDESAlgorithm.Key = TDESKey;
            // ECB uses no IV, so only the key must match between calls; equal 8-byte blocks
            // encrypt identically.
            TDESAlgorithm.Mode = CipherMode.ECB;
            // PKCS7 always adds 1–8 bytes: 5 bytes become 8 (12 Base64 chars), exactly 8 become
            // 16, and empty text still yields 8.
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            ICryptoTransform TDESEncrypt = TDESAlgorithm.CreateEncryptor();

            // Transformamos nuestro texto
            resultArray = TDESEncrypt.TransformFinalBlock(TDESKeyData, 0, TDESKeyData.Length);
            TDESAlgorithm.Clear();

            // Se retorna el resultado en un string   
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        public string Desencriptar(string textoEncriptado)
        {

            // Array para almacenar el resultado
            byte[] resultArray;
            byte[] TDESKey;
            // Array de bytes con el texto a desencriptar
            byte[] TDESKeyData;
            // Algoritmo MD5
            MD5CryptoServiceProvider HashProvider;

            // Input that is not valid Base64 throws FormatException here.
            TDESKeyData = Convert.FromBase64String(textoEncriptado);
            HashProvider = new MD5CryptoServiceProvider();
            TDESKey = HashProvider.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
            HashProvider.Clear();

            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
            // Se empieza con la transformación de la cadena   
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            ICryptoTransform TDESDecrypt = TDESAlgorithm.CreateDecryptor();

            // Transformamos nuestro texto
            resultArray = TDESDecrypt.TransformFinalBlock(TDESKeyData, 0, TDESKeyData.Length);
            TDESAlgorithm.Clear();

            // Se retorna el resultado en un string   
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
