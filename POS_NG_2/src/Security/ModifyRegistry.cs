using System;
using Microsoft.Win32;

namespace POS_NG_2.Security
{
    /// <summary>
    /// Escribe valores del programa en el registro, bajo HKEY_LOCAL_MACHINE\SOFTWARE\POS_NG_2.
    /// </summary>
    public class ModifyRegistry
    {
        private readonly RegistryKey _baseRegistryKey = Registry.LocalMachine;
        private readonly string _subKey = "SOFTWARE\\POS_NG_2";

        /// <summary>
        /// Guarda el valor con el nombre dado; false si no se pudo escribir.
        /// </summary>
        public bool Write(string keyName, object value)
        {
            try
            {
                using (RegistryKey sk = _baseRegistryKey.CreateSubKey(_subKey))
                {
                    sk.SetValue(keyName, value);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
