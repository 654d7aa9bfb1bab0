using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace POS_NG_2.Security
{
    /// <summary>
    /// Cifrado de los valores que dbControl guarda protegidos, y los datos del equipo con los que
    /// se arma la referencia del CDKEY.
    /// </summary>
    public static class EncryptionTools
    {
        /// <summary>
        /// AES with a key and IV derived from this phrase, so the same text always gives the same
        /// Base64 cipher text and Desencriptar gives the text back.
        /// </summary>
        private const string FRASE = "POS_NG_2.Security.EncryptionTools";

        private static SymmetricAlgorithm CrearAlgoritmo()
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(FRASE));
            }
            using (MD5 md5 = MD5.Create())
            {
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(FRASE));
            }
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        /// <summary>
        /// Cifra el texto y lo devuelve en Base64.
        /// </summary>
        public static string Encriptar(string texto)
        {
            byte[] datos = Encoding.UTF8.GetBytes(texto);
            using (SymmetricAlgorithm alg = CrearAlgoritmo())
            using (ICryptoTransform enc = alg.CreateEncryptor())
            {
                return Convert.ToBase64String(enc.TransformFinalBlock(datos, 0, datos.Length));
            }
        }

        /// <summary>
        /// Descifra un texto Base64 producido por Encriptar. Throws on text that is not such a
        /// cipher text (the empty string included); dbControl's getters catch it.
        /// </summary>
        public static string Desencriptar(string textoCifrado)
        {
            byte[] datos = Convert.FromBase64String(textoCifrado);
            using (SymmetricAlgorithm alg = CrearAlgoritmo())
            using (ICryptoTransform dec = alg.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(datos, 0, datos.Length));
            }
        }

        /// <summary>
        /// Hash PBKDF2 (10000 vueltas) de la contraseña de un cajero, en Base64: la tabla clerks
        /// guarda este valor y ClerkLogin compara con él, así la contraseña no queda en claro.
        /// </summary>
        public static string HashPassword(string password)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password ?? string.Empty, Encoding.UTF8.GetBytes(FRASE), 10000))
            {
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool GetVolumeInformation(string rootPathName, StringBuilder volumeNameBuffer, int volumeNameSize,
            out uint volumeSerialNumber, out uint maximumComponentLength, out uint fileSystemFlags,
            StringBuilder fileSystemNameBuffer, int nFileSystemNameSize);

        /// <summary>
        /// Número de serie del volumen de la unidad dada por su letra ("C"), en hexadecimal.
        /// Throws where the system cannot tell it (no kernel32 off Windows, unknown drive).
        /// </summary>
        public static string GetVolumeSerial(string drive)
        {
            uint serial, maxLength, flags;
            if (!GetVolumeInformation(drive + ":\\", new StringBuilder(256), 256, out serial, out maxLength, out flags, new StringBuilder(256), 256))
            {
                throw new InvalidOperationException("No se pudo leer la serie del volumen " + drive);
            }
            return serial.ToString("X8");
        }

        /// <summary>
        /// Dirección MAC de la primera interfaz de red que tiene una (sin separadores).
        /// </summary>
        public static string GetMacAddressDevice0()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .First(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return nic.GetPhysicalAddress().ToString();
        }
    }
}
