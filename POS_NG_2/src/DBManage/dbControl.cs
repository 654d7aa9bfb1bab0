/*
 * Keeps point-of-sale settings as named text values in a SQLite-backed store reached through
 * DbsqLiteManage, and exposes each value as a typed property that reads or writes one key. Nearly
 * every accessor first asks ExistProperty whether its key is present and, if not, seeds it with
 * InsertProperty, so reading a property can itself write a row. The getter then reads the text
 * with GetProperty and converts it, returning a hard-coded fallback when the conversion throws.
 * The fiscal properties use a parallel set of InformacionFiscal methods, and
 * CheckInformacionFiscal only tests whether those keys exist. SetCdKeyRef and SetStatusComercio
 * combine several properties with EncryptionTools and write encrypted results back through the
 * same setters.
 */
using System;
using System.Xml.Serialization;
using System.Data.SQLite;
using POS_NG_2.DBManage;
using POS_NG_2.Security;

namespace POS_NG_2.DBManage
{
    /// <summary>
    /// One instance wraps one database file. The constructor assigns the instance to
    /// InvoiceTools.DbControl, so when a second dbControl is built, InvoiceTools sees the most
    /// recently constructed one.
    /// </summary>
    public class dbControl
    {
        /// <summary>
        /// Every accessor and method below goes through this one store. It is public, so callers
        /// can also use the same store directly. It is assigned only in the constructor.
        /// </summary>
        public DbsqLiteManage Db;
        /// <summary>
        /// The path given to the constructor, passed unchanged to DbsqLiteManage. Nothing else in
        /// this class reads it again.
        /// </summary>
        public string sPathDb;
        public dbControl(string sPathDb)
        {
            
            // The path is recorded before the store is opened, so it is available even if a later
            // constructor step throws after this line.
            this.sPathDb = sPathDb;
            // The store must exist before the script runs and before any property is read, because
            // every accessor dereferences Db.
            Db = new DbsqLiteManage(sPathDb);
            // Runs on every construction, not just when the database file is new, so this script
            // is executed against existing databases as well as fresh ones.
            Db.ExecuteSqlScript(DbScripts.SCRIPT_TABLE_INVMOV);
            // Done last, after the store is open and the script has run, so InvoiceTools never
            // receives an instance whose Db is not yet set.
            InvoiceTools.DbControl = this;
        }

        /// <summary>
        /// Comercio clave
        /// </summary>
        public int ComercioId
        {
            // Reading has a side effect: a missing key is created with an empty value.
            // Convert.ToInt32 throws FormatException on an empty string, so the catch below leaves
            // x at 0. The first read on a fresh database therefore returns 0 and leaves an empty
            // row behind.
            get
            {
                if(!Db.ExistProperty("Comercio_ID")) {
                    Db.InsertProperty("Comercio_ID", string.Empty);
                }

                // The fallback covers empty, non-numeric and out-of-range text. For example, a
                // stored "abc" makes Convert.ToInt32 throw FormatException and a stored
                // "3000000000" throws OverflowException, and both reads return 0.
                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Comercio_ID"));
                }catch(Exception){}
                return x;
            }
            set
            {
                // The setter also seeds a missing key first, so UpdateProperty is only called for
                // a key that ExistProperty reported or that was just inserted. The integer is
                // written as its decimal text: 1234 becomes "1234".
                if(!Db.ExistProperty("Comercio_ID")) {
                    Db.InsertProperty("Comercio_ID", string.Empty);
                }
                Db.UpdateProperty("Comercio_ID", value.ToString());
            }
        }

        //canal 4
        public int PagoServiciosClientId
        {
            // Same integer pattern as ComercioId. An empty or unparseable stored value reads back
            // as 0, and the read inserts the key if it was missing.
            get
            {
                if (!Db.ExistProperty("PagoServicios_ClientId"))
                {
                    Db.InsertProperty("PagoServicios_ClientId", string.Empty);
                }

                int x = 0;
                try
                {
                    // Any exception here, whether from the conversion or from GetProperty itself,
                    // is swallowed and the getter returns 0.
                    x = Convert.ToInt32(Db.GetProperty("PagoServicios_ClientId"));
                }
                catch (Exception) { }
                return x;
            }
            set
            {
                if (!Db.ExistProperty("PagoServicios_ClientId"))
                {
                    Db.InsertProperty("PagoServicios_ClientId", string.Empty);
                }
                Db.UpdateProperty("PagoServicios_ClientId", value.ToString());
            }
        }

        /// <summary>
        /// Reads 0 until a numeric value has been stored. Reading a missing key creates it with an
        /// empty value rather than with "0".
        /// </summary>
        public int PagoServiciosStoreId
        {
            get
            {
                if (!Db.ExistProperty("PagoServicios_StoreId"))
                {
                    Db.InsertProperty("PagoServicios_StoreId", string.Empty);
                }

                int x = 0;
                try
                {
                    // Negative values round-trip unchanged, because the setter writes
                    // value.ToString() and this line parses the same text back.
                    x = Convert.ToInt32(Db.GetProperty("PagoServicios_StoreId"));
                }
                catch (Exception) { }
                return x;
            }
            set
            {
                if (!Db.ExistProperty("PagoServicios_StoreId"))
                {
                    Db.InsertProperty("PagoServicios_StoreId", string.Empty);
                }
                Db.UpdateProperty("PagoServicios_StoreId", value.ToString());
            }
        }

        /// <summary>
        /// Integer identifier with fallback 0. The getter and setter each insert an empty row when
        /// the key is absent, then read or overwrite it.
        /// </summary>
        public int PagoServiciosPosId
        {
            get
            {
                if (!Db.ExistProperty("PagoServicios_PosId"))
                {
                    Db.InsertProperty("PagoServicios_PosId", string.Empty);
                }

                int x = 0;
                try
                {
                    // An out-of-range stored number throws OverflowException, is caught, and reads
                    // as 0, just as empty text does.
                    x = Convert.ToInt32(Db.GetProperty("PagoServicios_PosId"));
                }
                catch (Exception) { }
                return x;
            }
            set
            {
                if (!Db.ExistProperty("PagoServicios_PosId"))
                {
                    Db.InsertProperty("PagoServicios_PosId", string.Empty);
                }
                Db.UpdateProperty("PagoServicios_PosId", value.ToString());
            }
        }

        /// <summary>
        /// The fallback here is 60, not 0.
        /// </summary>
        public int PagoServiciosTimeOut
        {
            get
            {
                if (!Db.ExistProperty("PagoServicios_TimeOut"))
                {
                    Db.InsertProperty("PagoServicios_TimeOut", string.Empty);
                }

                // An empty seed or unparseable text therefore yields 60, while an explicitly
                // stored "0" still parses and reads as 0.
                int x = 60;
                try
                {
                    x = Convert.ToInt32(Db.GetProperty("PagoServicios_TimeOut"));
                }
                catch (Exception) { }
                return x;
            }
            set
            {
                if (!Db.ExistProperty("PagoServicios_TimeOut"))
                {
                    Db.InsertProperty("PagoServicios_TimeOut", string.Empty);
                }
                // No range check is made, so zero and negative values are written exactly as
                // given.
                Db.UpdateProperty("PagoServicios_TimeOut", value.ToString());
            }
        }

        /// <summary>
        /// metodo seguridad
        /// </summary>
        public int MethodSecure
        {
            get
            {
                // This is the only integer key whose seed is "0" instead of an empty string, so a
                // fresh database reads 0 through a normal parse rather than through an exception.
                if (!Db.ExistProperty("MethodSecure"))
                {
                    Db.InsertProperty("MethodSecure", "0");
                }
                try
                {
                    // This parse only validates the stored text. Its result is discarded.
                    Convert.ToInt32(Db.GetProperty("MethodSecure"));
                }
                catch
                {
                    // Repairs the value on read: unparseable text is overwritten with "0" in the
                    // database, so a bad value is corrected permanently instead of being masked on
                    // each read as in the other getters.
                    Db.UpdateProperty("MethodSecure", "0");
                }
                // The value is read and parsed again after the possible repair. No catch surrounds
                // this line, so an exception from this second conversion reaches the caller.
                return Convert.ToInt32(Db.GetProperty("MethodSecure"));
            }
            set
            {
                if (!Db.ExistProperty("MethodSecure"))
                {
                    // Seeds with "0" to match the getter before overwriting with the new value.
                    // SetCdKeyRef stores its chosen source code through this setter.
                    Db.InsertProperty("MethodSecure", "0");
                }
                Db.UpdateProperty("MethodSecure", value.ToString());
            }
        }

        /// <summary>
        /// Canal para recibir transacciones por default
        /// </summary>
        public int ChannDefault
        {
            get
            {
                // Returns 0 for a missing, empty or non-numeric value. The integer has no range
                // check, so any int can be stored and returned.
                if(!Db.ExistProperty("ChannDefault")) {
                    Db.InsertProperty("ChannDefault", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("ChannDefault"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("ChannDefault")) {
                    Db.InsertProperty("ChannDefault", string.Empty);
                }
                Db.UpdateProperty("ChannDefault", value.ToString());
            }
        }

        /// <summary>
        /// Timpout de recepcion del canal 0
        /// </summary>
        public int Chann0ToWs
        {
            get
            {
                if(!Db.ExistProperty("Chann0_TimeOutWS")) {
                    Db.InsertProperty("Chann0_TimeOutWS", string.Empty);
                }

                // The fallback of 60 matches Chann2ToWs and Chann3ToWs. Chann1ToWs falls back to 0
                // instead.
                int x = 60;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Chann0_TimeOutWS"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann0_TimeOutWS")) {
                    Db.InsertProperty("Chann0_TimeOutWS", string.Empty);
                }
                Db.UpdateProperty("Chann0_TimeOutWS", value.ToString());
            }
        }

        /// <summary>
        /// Timpouut de recepcion del canal 1
        /// </summary>
        public int Chann1ToWs
        {
            get
            {
                // Same pattern as the other channel timeouts, but see the fallback below.
                if(!Db.ExistProperty("Chann1_TimeOutWS")) {
                    Db.InsertProperty("Chann1_TimeOutWS", string.Empty);
                }

                // Here the fallback is 0, so a fresh database reads 0 for this channel while
                // channels 0, 2 and 3 read 60.
                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Chann1_TimeOutWS"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann1_TimeOutWS")) {
                    Db.InsertProperty("Chann1_TimeOutWS", string.Empty);
                }
                Db.UpdateProperty("Chann1_TimeOutWS", value.ToString());
            }
        }

        /// <summary>
        /// Monto maximo a recibir
        /// </summary>
        public int MaxMontoE
        {
            get
            {
                // Integer with fallback 0. There is no lower or upper bound, so a stored negative
                // amount is returned as is.
                if(!Db.ExistProperty("maxMontoE")) {
                    Db.InsertProperty("maxMontoE", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("maxMontoE"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("maxMontoE")) {
                    Db.InsertProperty("maxMontoE", string.Empty);
                }
                Db.UpdateProperty("maxMontoE", value.ToString());
            }
        }

        /// <summary>
        /// Timeout de recepcion del canal 3
        /// </summary>
        public int Chann3ToWs
        {
            get
            {
                if(!Db.ExistProperty("Chann3_TimeOutWS")) {
                    Db.InsertProperty("Chann3_TimeOutWS", string.Empty);
                }

                // Fallback 60. The empty seed row makes Convert.ToInt32 throw, so a fresh database
                // reads 60 for this channel.
                int x = 60;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Chann3_TimeOutWS"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann3_TimeOutWS")) {
                    Db.InsertProperty("Chann3_TimeOutWS", string.Empty);
                }
                Db.UpdateProperty("Chann3_TimeOutWS", value.ToString());
            }
        }

        /// <summary>
        /// Monto minimo para el caso A
        /// </summary>
        public int MinCasoA
        {
            get
            {
                // Reads 0 until set. The amount is an int, so a stored fractional text such as
                // "10.5" fails to parse and reads as 0.
                if(!Db.ExistProperty("minCasoA")) {
                    Db.InsertProperty("minCasoA", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("minCasoA"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("minCasoA")) {
                    Db.InsertProperty("minCasoA", string.Empty);
                }
                Db.UpdateProperty("minCasoA", value.ToString());
            }
        }

        public int IdCiudad
        {
            get
            {
                // Identifier read as an int, where 0 stands for missing, empty or unparseable. The
                // read inserts an empty row when the key is absent.
                if(!Db.ExistProperty("idCiudad")) {
                    Db.InsertProperty("idCiudad", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("idCiudad"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("idCiudad")) {
                    Db.InsertProperty("idCiudad", string.Empty);
                }
                Db.UpdateProperty("idCiudad", value.ToString());
            }
        }

        public int IdEstado
        {
            get
            {
                // Same integer pattern as IdCiudad under its own key. Every parse failure yields
                // 0.
                if(!Db.ExistProperty("idEstado")) {
                    Db.InsertProperty("idEstado", string.Empty);
                }

                int x = 0;
                try
                {
                    x = Convert.ToInt32(Db.GetProperty("idEstado"));
                }
                catch (Exception) { }
                return x;
            }
            set
            {
                if(!Db.ExistProperty("idEstado")) {
                    Db.InsertProperty("idEstado", string.Empty);
                }
                Db.UpdateProperty("idEstado", value.ToString());
            }
        }

        /// <summary>
        /// Id de giro comercial
        /// </summary>
        public int IdGiro
        {
            get
            {
                // Returns 0 when the key is new, empty or non-numeric. The setter stores the
                // decimal text of the integer.
                if (!Db.ExistProperty("idGiro"))
                {
                    Db.InsertProperty("idGiro", string.Empty);
                }

                int x = 0;
                try
                {
                    x = Convert.ToInt32(Db.GetProperty("idGiro"));
                }
                catch (Exception) { }
                return x;
            }
            set
            {
                if (!Db.ExistProperty("idGiro"))
                {
                    Db.InsertProperty("idGiro", string.Empty);
                }
                Db.UpdateProperty("idGiro", value.ToString());
            }
        }

        /// <summary>
        /// Monto minimo para el caso B
        /// </summary>
        public int MinCasoB
        {
            get
            {
                // Integer amount with fallback 0, read and written through the same
                // seed-then-update pattern as the other amounts.
                if(!Db.ExistProperty("minCasoB")) {
                    Db.InsertProperty("minCasoB", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("minCasoB"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("minCasoB")) {
                    Db.InsertProperty("minCasoB", string.Empty);
                }
                Db.UpdateProperty("minCasoB", value.ToString());
            }
        }

        /// <summary>
        /// Recargas permitidas para el caso B
        /// </summary>
        public int RecargasCasoB
        {
            get
            {
                // A count read as an int. A missing or blank value reads 0, and a negative value
                // is returned unchanged.
                if(!Db.ExistProperty("recargasB")) {
                    Db.InsertProperty("recargasB", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("recargasB"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("recargasB")) {
                    Db.InsertProperty("recargasB", string.Empty);
                }
                Db.UpdateProperty("recargasB", value.ToString());
            }
        }

        /// <summary>
        /// Monto minimo para el caso C
        /// </summary>
        public int MinCasoC
        {
            get
            {
                // Fallback 0. The setter stores the value as decimal text after seeding the key if
                // needed.
                if(!Db.ExistProperty("minCasoC")) {
                    Db.InsertProperty("minCasoC", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("minCasoC"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("minCasoC")) {
                    Db.InsertProperty("minCasoC", string.Empty);
                }
                Db.UpdateProperty("minCasoC", value.ToString());
            }
        }

        /// <summary>
        /// Transacciones permitidas para el caso D
        /// </summary>
        public int MaxTrxCasoD
        {
            get
            {
                // Reads 0 until set, whether the key is missing, empty or holds non-numeric text.
                if(!Db.ExistProperty("maxTrxD")) {
                    Db.InsertProperty("maxTrxD", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("maxTrxD"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("maxTrxD")) {
                    Db.InsertProperty("maxTrxD", string.Empty);
                }
                Db.UpdateProperty("maxTrxD", value.ToString());
            }
        }

        /// <summary>
        /// Timeout de recepcion del canal 2
        /// </summary>
        public int Chann2ToWs
        {
            get
            {
                if(!Db.ExistProperty("Chann2_TimeOutWS")) {
                    Db.InsertProperty("Chann2_TimeOutWS", string.Empty);
                }

                // Fallback 60, as for channels 0 and 3. An explicitly stored 0 is still returned
                // as 0.
                int x = 60;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Chann2_TimeOutWS"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann2_TimeOutWS")) {
                    Db.InsertProperty("Chann2_TimeOutWS", string.Empty);
                }
                Db.UpdateProperty("Chann2_TimeOutWS", value.ToString());
            }
        }

        /// <summary>
        /// Monto maximo CASO C
        /// </summary>
        public int MontoCasoC
        {
            get
            {
                // Integer amount with fallback 0. It is independent of MinCasoC, and nothing here
                // compares the two.
                if(!Db.ExistProperty("montoC")) {
                    Db.InsertProperty("montoC", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("montoC"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("montoC")) {
                    Db.InsertProperty("montoC", string.Empty);
                }
                Db.UpdateProperty("montoC", value.ToString());
            }
        }

        /// <summary>
        /// Tiempo entre login y login
        /// </summary>
        public int BlockTime
        {
            get
            {
                if(!Db.ExistProperty("Block_Time")) {
                    Db.InsertProperty("Block_Time", string.Empty);
                }

                // The fallback is 1 rather than 0, so a fresh database reads 1 here. An explicitly
                // stored "0" still reads back as 0.
                int x = 1;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Block_Time"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Block_Time")) {
                    Db.InsertProperty("Block_Time", string.Empty);
                }
                Db.UpdateProperty("Block_Time", value.ToString());
            }
        }

        public int TypePrinting
        {
            get
            {
                // Seeded with "1" instead of an empty string, so the first read on a fresh
                // database parses cleanly and returns 1.
                if(!Db.ExistProperty("TypePrinting")) {
                    Db.InsertProperty("TypePrinting", "1");
                }

                // The 0 fallback applies only when the stored text cannot be parsed. A missing key
                // yields 1 through the seed above.
                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("TypePrinting"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("TypePrinting")) {
                    // The setter seeds the same "1" before overwriting, so either accessor leaves
                    // a valid row behind when the key was missing.
                    Db.InsertProperty("TypePrinting", "1");
                }
                Db.UpdateProperty("TypePrinting", value.ToString());
            }
        }

        /// <summary>
        /// Numero de lineas de Header en impresion
        /// </summary>
        public int HeaderLines
        {
            get
            {
                // An independent integer with fallback 0. Nothing in this class ties it to how
                // many of the Header1..Header5 keys hold text.
                if(!Db.ExistProperty("HeaderLines")) {
                    Db.InsertProperty("HeaderLines", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("HeaderLines"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("HeaderLines")) {
                    Db.InsertProperty("HeaderLines", string.Empty);
                }
                Db.UpdateProperty("HeaderLines", value.ToString());
            }
        }

        /// <summary>
        /// Numero de lineas de foother en impresion
        /// </summary>
        public int FooderLines
        {
            get
            {
                // An integer under the key FooderLines with fallback 0. Fooder1 and Fooder2 are
                // separate keys, and nothing here links them to this count.
                if(!Db.ExistProperty("FooderLines")) {
                    Db.InsertProperty("FooderLines", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("FooderLines"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("FooderLines")) {
                    Db.InsertProperty("FooderLines", string.Empty);
                }
                Db.UpdateProperty("FooderLines", value.ToString());
            }
        }

        /// <summary>
        /// Valor de impuestos
        /// </summary>
        public double Tax
        {
            get
            {
                // The only floating-point property. It falls back to 0 when the seed is empty or
                // the text cannot be parsed.
                if(!Db.ExistProperty("Tax")) {
                    Db.InsertProperty("Tax", string.Empty);
                }

                double x = 0;
                try {
                    x = Convert.ToDouble(Db.GetProperty("Tax"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Tax")) {
                    Db.InsertProperty("Tax", string.Empty);
                }
                // value.ToString() formats with the current culture, so the stored text uses that
                // culture's decimal separator. A value reads back unchanged only while the culture
                // stays the same.
                Db.UpdateProperty("Tax", value.ToString());
            }
        }

        /// <summary>
        /// Url de webservices
        /// </summary>
        public string UrlWebService
        {
            get
            {
                // String properties need no conversion: the getter returns the stored text as is.
                // On a fresh database that is the empty seed.
                if(!Db.ExistProperty("URLWebService")) {
                    Db.InsertProperty("URLWebService", string.Empty);
                }
                return Db.GetProperty("URLWebService");
            }
            set
            {
                if(!Db.ExistProperty("URLWebService")) {
                    Db.InsertProperty("URLWebService", string.Empty);
                }
                Db.UpdateProperty("URLWebService", value);
            }
        }

        /// <summary>
        /// Url de webservices
        /// </summary>
        public string UrlWebServiceMulti
        {
            get
            {
                // A separate key from URLWebService. Both start as an empty string, and neither is
                // derived from the other.
                if (!Db.ExistProperty("UrlWebServiceMulti"))
                {
                    Db.InsertProperty("UrlWebServiceMulti", string.Empty);
                }
                return Db.GetProperty("UrlWebServiceMulti");
            }
            set
            {
                if (!Db.ExistProperty("UrlWebServiceMulti"))
                {
                    Db.InsertProperty("UrlWebServiceMulti", string.Empty);
                }
                Db.UpdateProperty("UrlWebServiceMulti", value);
            }
        }

        /// <summary>
        /// Nombre del Comercio
        /// </summary>
        public string ComerioNombre
        {
            get
            {
                // Returns the raw stored text, empty until set. The read creates the key if it is
                // missing.
                if(!Db.ExistProperty("Comercio_Name")) {
                    Db.InsertProperty("Comercio_Name", string.Empty);
                }
                return Db.GetProperty("Comercio_Name");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_Name")) {
                    Db.InsertProperty("Comercio_Name", string.Empty);
                }
                Db.UpdateProperty("Comercio_Name", value);
            }
        }

        /// <summary>
        /// Direccion del comercio
        /// </summary>
        public string ComerioDireccion
        {
            get
            {
                // Free text under Comercio_Address. Nothing validates it on write or read.
                if(!Db.ExistProperty("Comercio_Address")) {
                    Db.InsertProperty("Comercio_Address", string.Empty);
                }
                return Db.GetProperty("Comercio_Address");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_Address")) {
                    Db.InsertProperty("Comercio_Address", string.Empty);
                }
                Db.UpdateProperty("Comercio_Address", value);
            }
        }

        /// <summary>
        /// CP del comercio
        /// </summary>
        public string ComerioCp
        {
            get
            {
                // Held as a string, so leading zeros in the value are preserved exactly as
                // written.
                if(!Db.ExistProperty("Comercio_CP")) {
                    Db.InsertProperty("Comercio_CP", string.Empty);
                }
                return Db.GetProperty("Comercio_CP");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_CP")) {
                    Db.InsertProperty("Comercio_CP", string.Empty);
                }
                Db.UpdateProperty("Comercio_CP", value);
            }
        }

        /// <summary>
        /// Numero de telefono del comercio
        /// </summary>
        public string ComercioTel
        {
            get
            {
                // Kept as text rather than a number, so spaces, dashes and leading zeros survive
                // unchanged.
                if(!Db.ExistProperty("Comercio_Telefono")) {
                    Db.InsertProperty("Comercio_Telefono", string.Empty);
                }
                return Db.GetProperty("Comercio_Telefono");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_Telefono")) {
                    Db.InsertProperty("Comercio_Telefono", string.Empty);
                }
                Db.UpdateProperty("Comercio_Telefono", value);
            }
        }

        public string ClientLogo
        {
            get
            {
                // Returns the raw ClientLogo text. It is empty on a fresh database, and nothing
                // here interprets its contents.
                if (!Db.ExistProperty("ClientLogo"))
                {
                    Db.InsertProperty("ClientLogo", string.Empty);
                }
                return Db.GetProperty("ClientLogo");
            }
            set
            {
                if (!Db.ExistProperty("ClientLogo"))
                {
                    Db.InsertProperty("ClientLogo", string.Empty);
                }
                Db.UpdateProperty("ClientLogo", value);
            }
        }

        /// <summary>
        /// Ciudad del comercio
        /// </summary>
        public string ComercioCiudad
        {
            get
            {
                // Plain text, empty until set. It is independent of the integer IdCiudad key, and
                // setting one does not change the other.
                if(!Db.ExistProperty("Comercio_Ciudad")) {
                    Db.InsertProperty("Comercio_Ciudad", string.Empty);
                }
                return Db.GetProperty("Comercio_Ciudad");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_Ciudad")) {
                    Db.InsertProperty("Comercio_Ciudad", string.Empty);
                }
                Db.UpdateProperty("Comercio_Ciudad", value);
            }
        }

        /// <summary>
        /// Estado del comercio
        /// </summary>
        public string ComercioEstado
        {
            get
            {
                // Plain text under Comercio_Estado. It is independent of the integer IdEstado key.
                if(!Db.ExistProperty("Comercio_Estado")) {
                    Db.InsertProperty("Comercio_Estado", string.Empty);
                }
                return Db.GetProperty("Comercio_Estado");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_Estado")) {
                    Db.InsertProperty("Comercio_Estado", string.Empty);
                }
                Db.UpdateProperty("Comercio_Estado", value);
            }
        }

        /// <summary>
        /// Region del comercio
        /// </summary>
        public string ComercioRegion
        {
            get
            {
                // Raw text under Comercio_Region. The read seeds the key empty when it is absent.
                if(!Db.ExistProperty("Comercio_Region")) {
                    Db.InsertProperty("Comercio_Region", string.Empty);
                }
                return Db.GetProperty("Comercio_Region");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_Region")) {
                    Db.InsertProperty("Comercio_Region", string.Empty);
                }
                Db.UpdateProperty("Comercio_Region", value);
            }
        }

        /// <summary>
        /// Correo del comercio
        /// </summary>
        public string ComercioMail
        {
            get
            {
                // Returned unchanged, and nothing in this class checks its format.
                if(!Db.ExistProperty("Comercio_Mail")) {
                    Db.InsertProperty("Comercio_Mail", string.Empty);
                }
                return Db.GetProperty("Comercio_Mail");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_Mail")) {
                    Db.InsertProperty("Comercio_Mail", string.Empty);
                }
                Db.UpdateProperty("Comercio_Mail", value);
            }
        }

        /// <summary>
        /// Cadena del cdkey de referencia
        /// </summary>
        public string CdKeyRef
        {
            get
            {
                // Returns the stored text untouched. SetCdKeyRef stores an encrypted string here,
                // so callers receive the encrypted form, not the plain composite.
                if(!Db.ExistProperty("CDKeyRef")) {
                    Db.InsertProperty("CDKeyRef", string.Empty);
                }
                return Db.GetProperty("CDKeyRef");
            }
            set
            {
                if(!Db.ExistProperty("CDKeyRef")) {
                    Db.InsertProperty("CDKeyRef", string.Empty);
                }
                Db.UpdateProperty("CDKeyRef", value);
            }
        }

        /// <summary>
        /// Cadena del cdkey completo para X canal
        /// </summary>
        public string CdKey
        {
            get
            {
                // Read as plain text. SetCdKeyRef places it between the machine reference and
                // ComercioId when it builds the value for CdKeyRef.
                if(!Db.ExistProperty("CDKey")) {
                    Db.InsertProperty("CDKey", string.Empty);
                }
                return Db.GetProperty("CDKey");
            }
            set
            {
                if(!Db.ExistProperty("CDKey")) {
                    Db.InsertProperty("CDKey", string.Empty);
                }
                Db.UpdateProperty("CDKey", value);
            }
        }

        /// <summary>
        /// Estado del comercio en BD local
        /// </summary>
        public string StatusLocalComercio
        {
            get
            {
                // Returns the stored text as is. SetStatusComercio writes encrypted literals here,
                // so what comes back is the encrypted form.
                if(!Db.ExistProperty("Comercio_Status")) {
                    Db.InsertProperty("Comercio_Status", string.Empty);
                }
                return Db.GetProperty("Comercio_Status");
            }
            set
            {
                if(!Db.ExistProperty("Comercio_Status")) {
                    Db.InsertProperty("Comercio_Status", string.Empty);
                }
                Db.UpdateProperty("Comercio_Status", value);
            }
        }

        /// <summary>
        /// URL que se mostrara en el navegador (url anunciante)
        /// </summary>
        public string UrlToBrowse
        {
            get
            {
                // Raw text under DefaultURLToBrowse, empty until set. The property name and key
                // name differ, so a lookup by key must use DefaultURLToBrowse.
                if(!Db.ExistProperty("DefaultURLToBrowse")) {
                    Db.InsertProperty("DefaultURLToBrowse", string.Empty);
                }
                return Db.GetProperty("DefaultURLToBrowse");
            }
            set
            {
                if(!Db.ExistProperty("DefaultURLToBrowse")) {
                    Db.InsertProperty("DefaultURLToBrowse", string.Empty);
                }
                Db.UpdateProperty("DefaultURLToBrowse", value);
            }
        }

        public string Avisos
        {
            get
            {
                // Plain text under the key DefaultAvisos. It is empty on a fresh database.
                if(!Db.ExistProperty("DefaultAvisos")) {
                    Db.InsertProperty("DefaultAvisos", string.Empty);
                }
                return Db.GetProperty("DefaultAvisos");
            }
            set
            {
                if(!Db.ExistProperty("DefaultAvisos")) {
                    Db.InsertProperty("DefaultAvisos", string.Empty);
                }
                Db.UpdateProperty("DefaultAvisos", value);
            }
        }

        public string Banner
        {
            get
            {
                // Plain text under the key DefaultBanner. The getter seeds it empty when absent.
                if(!Db.ExistProperty("DefaultBanner")) {
                    Db.InsertProperty("DefaultBanner", string.Empty);
                }
                return Db.GetProperty("DefaultBanner");
            }
            set
            {
                if(!Db.ExistProperty("DefaultBanner")) {
                    Db.InsertProperty("DefaultBanner", string.Empty);
                }
                Db.UpdateProperty("DefaultBanner", value);
            }
        }

        /// <summary>
        /// URL de la plataforma Cobre Facil canal 0
        /// </summary>
        public string Chann0Url
        {
            get
            {
                // Text under Chann0_URL, empty until configured. Nothing here checks that it is a
                // well-formed URL.
                if(!Db.ExistProperty("Chann0_URL")) {
                    Db.InsertProperty("Chann0_URL", string.Empty);
                }
                return Db.GetProperty("Chann0_URL");
            }
            set
            {
                if(!Db.ExistProperty("Chann0_URL")) {
                    Db.InsertProperty("Chann0_URL", string.Empty);
                }
                Db.UpdateProperty("Chann0_URL", value);
            }
        }

        /// <summary>
        /// Siteid de la plataforma Cobre Facil canal 0
        /// </summary>
        public string Chann0SiteId
        {
            get
            {
                // Kept as text and never parsed as a number, so any format is accepted.
                if(!Db.ExistProperty("Chann0_SiteID")) {
                    Db.InsertProperty("Chann0_SiteID", string.Empty);
                }
                return Db.GetProperty("Chann0_SiteID");
            }
            set
            {
                if(!Db.ExistProperty("Chann0_SiteID")) {
                    Db.InsertProperty("Chann0_SiteID", string.Empty);
                }
                Db.UpdateProperty("Chann0_SiteID", value);
            }
        }

        /// <summary>
        /// Merchant de la plataforma Cobre Facil canal 0
        /// </summary>
        public string Chann0Merch
        {
            get
            {
                // Raw text under Chann0_Merchant, empty until set.
                if(!Db.ExistProperty("Chann0_Merchant")) {
                    Db.InsertProperty("Chann0_Merchant", string.Empty);
                }
                return Db.GetProperty("Chann0_Merchant");
            }
            set
            {
                if(!Db.ExistProperty("Chann0_Merchant")) {
                    Db.InsertProperty("Chann0_Merchant", string.Empty);
                }
                Db.UpdateProperty("Chann0_Merchant", value);
            }
        }

        /// <summary>
        /// Path a los logs de la plataforma Cobre Facil canal 0
        /// </summary>
        public string Chann0LogPath
        {
            get
            {
                // The path is stored as plain text. Nothing here checks that it exists or creates
                // it.
                if(!Db.ExistProperty("Chann0_LogPath")) {
                    Db.InsertProperty("Chann0_LogPath", string.Empty);
                }
                return Db.GetProperty("Chann0_LogPath");
            }
            set
            {
                if(!Db.ExistProperty("Chann0_LogPath")) {
                    Db.InsertProperty("Chann0_LogPath", string.Empty);
                }
                Db.UpdateProperty("Chann0_LogPath", value);
            }
        }

        /// <summary>
        /// URL de la plataforma telecom canal 1
        /// </summary>
        public string Chann1Url
        {
            get
            {
                // Text under Chann1_URL, empty until configured.
                if(!Db.ExistProperty("Chann1_URL")) {
                    Db.InsertProperty("Chann1_URL", string.Empty);
                }
                return Db.GetProperty("Chann1_URL");
            }
            set
            {
                if(!Db.ExistProperty("Chann1_URL")) {
                    Db.InsertProperty("Chann1_URL", string.Empty);
                }
                Db.UpdateProperty("Chann1_URL", value);
            }
        }

        /// <summary>
        /// SiteId de la plataforma telecom canal 1
        /// </summary>
        public string Chann1SiteId
        {
            get
            {
                // Kept as text, not parsed, so any value is accepted.
                if(!Db.ExistProperty("Chann1_SiteID")) {
                    Db.InsertProperty("Chann1_SiteID", string.Empty);
                }
                return Db.GetProperty("Chann1_SiteID");
            }
            set
            {
                if(!Db.ExistProperty("Chann1_SiteID")) {
                    Db.InsertProperty("Chann1_SiteID", string.Empty);
                }
                Db.UpdateProperty("Chann1_SiteID", value);
            }
        }

        /// <summary>
        /// Merchant de la plataforma telecom canal 1
        /// </summary>
        public string Chann1Merch
        {
            get
            {
                // Raw text under Chann1_Merchant, empty until set.
                if(!Db.ExistProperty("Chann1_Merchant")) {
                    Db.InsertProperty("Chann1_Merchant", string.Empty);
                }
                return Db.GetProperty("Chann1_Merchant");
            }
            set
            {
                if(!Db.ExistProperty("Chann1_Merchant")) {
                    Db.InsertProperty("Chann1_Merchant", string.Empty);
                }
                Db.UpdateProperty("Chann1_Merchant", value);
            }
        }

        /// <summary>
        /// Path a los logs de la plataforma telecom canal 1
        /// </summary>
        public string Chann1LogPath
        {
            get
            {
                // Plain text. No existence check is made on the path.
                if(!Db.ExistProperty("Chann1_LogPath")) {
                    Db.InsertProperty("Chann1_LogPath", string.Empty);
                }
                return Db.GetProperty("Chann1_LogPath");
            }
            set
            {
                if(!Db.ExistProperty("Chann1_LogPath")) {
                    Db.InsertProperty("Chann1_LogPath", string.Empty);
                }
                Db.UpdateProperty("Chann1_LogPath", value);
            }
        }

        /// <summary>
        /// URL de la plataforma AXTEL canal 2
        /// </summary>
        public string Chann2Url
        {
            get
            {
                // Text under Chann2_URL. It is seeded empty by whichever accessor touches the key
                // first.
                if(!Db.ExistProperty("Chann2_URL")) {
                    Db.InsertProperty("Chann2_URL", string.Empty);
                }
                return Db.GetProperty("Chann2_URL");
            }
            set
            {
                if(!Db.ExistProperty("Chann2_URL")) {
                    Db.InsertProperty("Chann2_URL", string.Empty);
                }
                Db.UpdateProperty("Chann2_URL", value);
            }
        }

        /// <summary>
        /// Path a los log de la plataforma AXTEL canal 2
        /// </summary>
        public string Chann2LogPath
        {
            get
            {
                // Plain text, returned exactly as stored.
                if(!Db.ExistProperty("Chann2_LogPath")) {
                    Db.InsertProperty("Chann2_LogPath", string.Empty);
                }
                return Db.GetProperty("Chann2_LogPath");
            }
            set
            {
                if(!Db.ExistProperty("Chann2_LogPath")) {
                    Db.InsertProperty("Chann2_LogPath", string.Empty);
                }
                Db.UpdateProperty("Chann2_LogPath", value);
            }
        }

        /// <summary>
        /// URL de la plataforma CDK-ACT canal 3
        /// </summary>
        public string Chann3Url
        {
            get
            {
                // Text under Chann3_URL, empty until configured.
                if(!Db.ExistProperty("Chann3_URL")) {
                    Db.InsertProperty("Chann3_URL", string.Empty);
                }
                return Db.GetProperty("Chann3_URL");
            }
            set
            {
                if(!Db.ExistProperty("Chann3_URL")) {
                    Db.InsertProperty("Chann3_URL", string.Empty);
                }
                Db.UpdateProperty("Chann3_URL", value);
            }
        }

        /// <summary>
        /// Usuario de la plataforma AXTEL canal 2
        /// </summary>
        public string Chann2User
        {
            get
            {
                // Stored and returned as plain text, unlike Chann2Pass, which goes through
                // EncryptionTools.
                if(!Db.ExistProperty("Chann2_UserName")) {
                    Db.InsertProperty("Chann2_UserName", string.Empty);
                }
                return Db.GetProperty("Chann2_UserName");
            }
            set
            {
                if(!Db.ExistProperty("Chann2_UserName")) {
                    Db.InsertProperty("Chann2_UserName", string.Empty);
                }
                Db.UpdateProperty("Chann2_UserName", value);
            }
        }

        /// <summary>
        /// Password de la plataforma AXTEL canal 2
        /// </summary>
        public string Chann2Pass
        {
            get
            {
                if(!Db.ExistProperty("Chann2_PassWord")) {
                    Db.InsertProperty("Chann2_PassWord", string.Empty);
                }

                // Default returned when reading or decrypting fails.
                string x = string.Empty;
                try {
                    // Any exception from GetProperty or Desencriptar is swallowed here, and the
                    // getter returns an empty string instead of throwing.
                    x = EncryptionTools.Desencriptar(Db.GetProperty("Chann2_PassWord"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann2_PassWord")) {
                    // The key is seeded empty before the encrypted value replaces it.
                    Db.InsertProperty("Chann2_PassWord", string.Empty);
                }
                try {
                    // The setter swallows any exception here. If Encriptar throws, UpdateProperty
                    // is never called, the previously stored text stays in place, and the caller
                    // gets no signal.
                    Db.UpdateProperty("Chann2_PassWord", EncryptionTools.Encriptar(value));
                }catch(Exception){}
            }
        }

        /// <summary>
        /// Usuario de la plataforma CDK-ACT canal 3
        /// </summary>
        public string Chann3User
        {
            get
            {
                // Stored as plain text, unlike Chann3Pass.
                if(!Db.ExistProperty("Chann3_UserName")) {
                    Db.InsertProperty("Chann3_UserName", string.Empty);
                }
                return Db.GetProperty("Chann3_UserName");
            }
            set
            {
                if(!Db.ExistProperty("Chann3_UserName")) {
                    Db.InsertProperty("Chann3_UserName", string.Empty);
                }
                Db.UpdateProperty("Chann3_UserName", value);
            }
        }

        /// <summary>
        /// Password de la plataforma CDK-ACT canal 3
        /// </summary>
        public string Chann3Pass
        {
            get
            {
                if(!Db.ExistProperty("Chann3_PassWord")) {
                    Db.InsertProperty("Chann3_PassWord", string.Empty);
                }

                // Same decrypt-on-read scheme as Chann2Pass. This default is what the caller sees
                // when decryption or the read fails.
                string x = string.Empty;
                try {
                    // Exceptions are caught, so an empty string is returned both for a failed
                    // decryption and for any read error.
                    x = EncryptionTools.Desencriptar(Db.GetProperty("Chann3_PassWord"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann3_PassWord")) {
                    Db.InsertProperty("Chann3_PassWord", string.Empty);
                }
                try {
                    // Encrypts before writing. On an exception nothing is reported, and if
                    // Encriptar threw, the old value stays.
                    Db.UpdateProperty("Chann3_PassWord", EncryptionTools.Encriptar(value));
                }catch(Exception){}
            }
        }

        /// <summary>
        /// Path a los logs de la Plataforma AXTEL canal 3
        /// </summary>
        public string Chann3LogPath
        {
            get
            {
                // Plain text under Chann3_LogPath, returned unchanged.
                if(!Db.ExistProperty("Chann3_LogPath")) {
                    Db.InsertProperty("Chann3_LogPath", string.Empty);
                }
                return Db.GetProperty("Chann3_LogPath");
            }
            set
            {
                if(!Db.ExistProperty("Chann3_LogPath")) {
                    Db.InsertProperty("Chann3_LogPath", string.Empty);
                }
                Db.UpdateProperty("Chann3_LogPath", value);
            }
        }

        /// <summary>
        /// Mensaje a mostrar en el caso A
        /// </summary>
        public string MensajeCasoA
        {
            get
            {
                // Message text under mensajeA, empty until set.
                if(!Db.ExistProperty("mensajeA")) {
                    Db.InsertProperty("mensajeA", string.Empty);
                }
                return Db.GetProperty("mensajeA");
            }
            set
            {
                if(!Db.ExistProperty("mensajeA")) {
                    Db.InsertProperty("mensajeA", string.Empty);
                }
                Db.UpdateProperty("mensajeA", value);
            }
        }

        /// <summary>
        /// Mensaje de impresion para casos de recarga saldo telefonico
        /// </summary>
        public string MensajeCasoB
        {
            get
            {
                // Stored and returned verbatim. The key mensajeB is seeded empty when missing.
                if(!Db.ExistProperty("mensajeB")) {
                    Db.InsertProperty("mensajeB", string.Empty);
                }
                return Db.GetProperty("mensajeB");
            }
            set
            {
                if(!Db.ExistProperty("mensajeB")) {
                    Db.InsertProperty("mensajeB", string.Empty);
                }
                Db.UpdateProperty("mensajeB", value);
            }
        }

        /// <summary>
        /// Mensaje de impresion para casos que no existen (ice cream)
        /// </summary>
        public string MensajeCasoC
        {
            get
            {
                // Text under mensajeC, returned as stored.
                if(!Db.ExistProperty("mensajeC")) {
                    Db.InsertProperty("mensajeC", string.Empty);
                }
                return Db.GetProperty("mensajeC");
            }
            set
            {
                if(!Db.ExistProperty("mensajeC")) {
                    Db.InsertProperty("mensajeC", string.Empty);
                }
                Db.UpdateProperty("mensajeC", value);
            }
        }

        /// <summary>
        /// Mensaje de impresion para casos de pago de servicios
        /// </summary>
        public string MensajeCasoD
        {
            get
            {
                // Text under mensajeD, empty on a fresh database.
                if(!Db.ExistProperty("mensajeD")) {
                    Db.InsertProperty("mensajeD", string.Empty);
                }
                return Db.GetProperty("mensajeD");
            }
            set
            {
                if(!Db.ExistProperty("mensajeD")) {
                    Db.InsertProperty("mensajeD", string.Empty);
                }
                Db.UpdateProperty("mensajeD", value);
            }
        }

        /// <summary>
        /// Mensaje de impresion para casos que no existen (venta rapida)
        /// </summary>
        public string MensajeCasoE
        {
            get
            {
                // Text under mensajeE. Every read or write creates the key first if it is absent.
                if(!Db.ExistProperty("mensajeE")) {
                    Db.InsertProperty("mensajeE", string.Empty);
                }
                return Db.GetProperty("mensajeE");
            }
            set
            {
                if(!Db.ExistProperty("mensajeE")) {
                    Db.InsertProperty("mensajeE", string.Empty);
                }
                Db.UpdateProperty("mensajeE", value);
            }
        }


        /// <summary>
        /// URL de la plataforma AXTEL CANAL 4
        /// </summary>
        public string PagoServiciosUrl
        {
            get
            {
                // Text under PagoServicios_URL. It is unrelated to the Chann*_URL keys, and each
                // is set independently.
                if (!Db.ExistProperty("PagoServicios_URL"))
                {
                    Db.InsertProperty("PagoServicios_URL", string.Empty);
                }
                return Db.GetProperty("PagoServicios_URL");
            }
            set
            {
                if (!Db.ExistProperty("PagoServicios_URL"))
                {
                    Db.InsertProperty("PagoServicios_URL", string.Empty);
                }
                Db.UpdateProperty("PagoServicios_URL", value);
            }
        }

        /// <summary>
        /// Texto de la linea 1 del Header para la impresion
        /// </summary>
        public string Header1
        {
            get
            {
                // Raw text under Header1, empty until set.
                if(!Db.ExistProperty("Header1")) {
                    Db.InsertProperty("Header1", string.Empty);
                }
                return Db.GetProperty("Header1");
            }
            set
            {
                if(!Db.ExistProperty("Header1")) {
                    Db.InsertProperty("Header1", string.Empty);
                }
                Db.UpdateProperty("Header1", value);
            }
        }

        /// <summary>
        /// Texto de la linea 2 del Header para la impresion
        /// </summary>
        public string Header2
        {
            get
            {
                // Raw text under Header2, returned unchanged.
                if(!Db.ExistProperty("Header2")) {
                    Db.InsertProperty("Header2", string.Empty);
                }
                return Db.GetProperty("Header2");
            }
            set
            {
                if(!Db.ExistProperty("Header2")) {
                    Db.InsertProperty("Header2", string.Empty);
                }
                Db.UpdateProperty("Header2", value);
            }
        }

        /// <summary>
        /// Texto de la linea 3 del Header para la impresion
        /// </summary>
        public string Header3
        {
            get
            {
                // Raw text under Header3.
                if(!Db.ExistProperty("Header3")) {
                    Db.InsertProperty("Header3", string.Empty);
                }
                return Db.GetProperty("Header3");
            }
            set
            {
                if(!Db.ExistProperty("Header3")) {
                    Db.InsertProperty("Header3", string.Empty);
                }
                Db.UpdateProperty("Header3", value);
            }
        }

        /// <summary>
        /// Texto de la linea 4 del Header para la impresion
        /// </summary>
        public string Header4
        {
            get
            {
                // Raw text under Header4.
                if(!Db.ExistProperty("Header4")) {
                    Db.InsertProperty("Header4", string.Empty);
                }
                return Db.GetProperty("Header4");
            }
            set
            {
                if(!Db.ExistProperty("Header4")) {
                    Db.InsertProperty("Header4", string.Empty);
                }
                Db.UpdateProperty("Header4", value);
            }
        }

        /// <summary>
        /// Texto de la linea 5 del Header para la impresion
        /// </summary>
        public string Header5
        {
            get
            {
                // Raw text under Header5, the last of the five header keys. HeaderLines is stored
                // separately.
                if(!Db.ExistProperty("Header5")) {
                    Db.InsertProperty("Header5", string.Empty);
                }
                return Db.GetProperty("Header5");
            }
            set
            {
                if(!Db.ExistProperty("Header5")) {
                    Db.InsertProperty("Header5", string.Empty);
                }
                Db.UpdateProperty("Header5", value);
            }
        }

        /// <summary>
        /// Texto de la linea 1 del Footer para la impresion
        /// </summary>
        public string Fooder1
        {
            get
            {
                // Raw text under Fooder1, empty until set.
                if(!Db.ExistProperty("Fooder1")) {
                    Db.InsertProperty("Fooder1", string.Empty);
                }
                return Db.GetProperty("Fooder1");
            }
            set
            {
                if(!Db.ExistProperty("Fooder1")) {
                    Db.InsertProperty("Fooder1", string.Empty);
                }
                Db.UpdateProperty("Fooder1", value);
            }
        }

        /// <summary>
        /// Texto de la linea 2 del Footer para la impresion
        /// </summary>
        public string Fooder2
        {
            get
            {
                // Raw text under Fooder2. FooderLines is a separate integer key.
                if(!Db.ExistProperty("Fooder2")) {
                    Db.InsertProperty("Fooder2", string.Empty);
                }
                return Db.GetProperty("Fooder2");
            }
            set
            {
                if(!Db.ExistProperty("Fooder2")) {
                    Db.InsertProperty("Fooder2", string.Empty);
                }
                Db.UpdateProperty("Fooder2", value);
            }
        }

        /// <summary>
        /// Impresora por default para la impresion
        /// </summary>
        public string DefaultPrinter
        {
            get
            {
                // The printer name is returned as text. Nothing here checks that such a printer
                // exists.
                if(!Db.ExistProperty("DefaultPrinter")) {
                    Db.InsertProperty("DefaultPrinter", string.Empty);
                }

                return Db.GetProperty("DefaultPrinter");
            }
            set
            {
                if(!Db.ExistProperty("DefaultPrinter")) {
                    Db.InsertProperty("DefaultPrinter", string.Empty);
                }
                Db.UpdateProperty("DefaultPrinter", value);
            }
        }

        /// <summary>
        /// ruta al directorio de los archivos de publicidad
        /// </summary>
        public string PublicityUrlFiles
        {
            get
            {
                // The path text is stored verbatim under PublicityUrlFiles.
                if(!Db.ExistProperty("PublicityUrlFiles")) {
                    Db.InsertProperty("PublicityUrlFiles", string.Empty);
                }
                return Db.GetProperty("PublicityUrlFiles");
            }
            set
            {
                if(!Db.ExistProperty("PublicityUrlFiles")) {
                    Db.InsertProperty("PublicityUrlFiles", string.Empty);
                }
                Db.UpdateProperty("PublicityUrlFiles", value);
            }
        }

        /// <summary>
        /// Ultima actualizacion de la publicidad
        /// </summary>
        public string LastUpdateDatePublicity
        {
            get
            {
                // Kept as a string, not a DateTime, so the stored text is whatever the caller
                // wrote, and no date parsing happens here.
                if(!Db.ExistProperty("LastUpdateDatePublicity")) {
                    Db.InsertProperty("LastUpdateDatePublicity", string.Empty);
                }
                return Db.GetProperty("LastUpdateDatePublicity");
            }
            set
            {
                if(!Db.ExistProperty("LastUpdateDatePublicity")) {
                    Db.InsertProperty("LastUpdateDatePublicity", string.Empty);
                }
                Db.UpdateProperty("LastUpdateDatePublicity", value);
            }
        }

        public bool HabilitadoCasoD
        {
            get
            {
                if(!Db.ExistProperty("habilitadoD")) {
                    // Boolean flags are stored as the text of bool.ToString(), "True" or "False",
                    // which Convert.ToBoolean parses without regard to case.
                    Db.InsertProperty("habilitadoD", string.Empty);
                }

                // The empty seed throws FormatException, so this flag reads false until it is set.
                bool boolean = false;
                try {
                    boolean = Convert.ToBoolean(Db.GetProperty("habilitadoD"));
                }catch (Exception){}
                return boolean;
            }
            set
            {
                if(!Db.ExistProperty("habilitadoD")) {
                    Db.InsertProperty("habilitadoD", string.Empty);
                }
                Db.UpdateProperty("habilitadoD", value.ToString());
            }
        }

        public bool HabilitadoCasoE
        {
            get
            {
                // Same as HabilitadoCasoD: an empty seed and a false fallback, so it reads false
                // until set.
                if(!Db.ExistProperty("habilitadoE")) {
                    Db.InsertProperty("habilitadoE", string.Empty);
                }

                bool boolean = false;
                try {
                    boolean = Convert.ToBoolean(Db.GetProperty("habilitadoE"));
                }catch (Exception){}
                return boolean;
            }
            set
            {
                if(!Db.ExistProperty("habilitadoE")) {
                    Db.InsertProperty("habilitadoE", string.Empty);
                }
                Db.UpdateProperty("habilitadoE", value.ToString());
            }
        }

        public bool ReporteDePagoEnabled
        {
            get
            {
                if (!Db.ExistProperty("ReportePagoEnabled"))
                {
                    // Reads false until set, through the same empty seed and caught
                    // FormatException.
                    Db.InsertProperty("ReportePagoEnabled", string.Empty);
                }

                bool boolean = false;
                try
                {
                    boolean = Convert.ToBoolean(Db.GetProperty("ReportePagoEnabled"));
                }
                catch (Exception) { }
                return boolean;
            }
            set
            {
                if (!Db.ExistProperty("ReportePagoEnabled"))
                {
                    Db.InsertProperty("ReportePagoEnabled", string.Empty);
                }
                Db.UpdateProperty("ReportePagoEnabled", value.ToString());
            }
        }

        public bool SaldoVisible
        {
            get
            {
                if (!Db.ExistProperty("SaldoVisible"))
                {
                    // Seeded with "True", so a fresh database reads true through a clean parse.
                    Db.InsertProperty("SaldoVisible", true.ToString());
                }

                // The true fallback also covers unparseable text, so this flag reads false only
                // when "False" (in any case) is stored.
                bool boolean = true;
                try
                {
                    boolean = Convert.ToBoolean(Db.GetProperty("SaldoVisible"));
                }
                catch (Exception) { }
                return boolean;
            }
            set
            {
                if (!Db.ExistProperty("SaldoVisible"))
                {
                    Db.InsertProperty("SaldoVisible", true.ToString());
                }
                Db.UpdateProperty("SaldoVisible", value.ToString());
            }
        }

        public bool HabilitadoCasoA
        {
            get
            {
                if(!Db.ExistProperty("habilitadoA")) {
                    // The getter seeds "True", so the first read on a fresh database returns true.
                    Db.InsertProperty("habilitadoA", true.ToString());
                }

                // The false fallback applies only when the stored text cannot be parsed.
                bool boolean = false;
                try {
                    boolean = Convert.ToBoolean(Db.GetProperty("habilitadoA"));
                }catch (Exception){}
                return boolean;
            }
            set
            {
                if(!Db.ExistProperty("habilitadoA")) {
                    // The setter seeds an empty string rather than "True", but the update on the
                    // next line overwrites it, so the stored result is the value being set either
                    // way.
                    Db.InsertProperty("habilitadoA", string.Empty);
                }
                Db.UpdateProperty("habilitadoA", value.ToString());
            }
        }

        public bool HabilitadoCasoB
        {
            get
            {
                // Seeded empty, so the first read relies on the fallback below.
                if(!Db.ExistProperty("habilitadoB")) {
                    Db.InsertProperty("habilitadoB", string.Empty);
                }

                // With an empty seed and a true fallback, a fresh database reads true through the
                // caught FormatException, unlike HabilitadoCasoD and HabilitadoCasoE, which read
                // false.
                bool boolean = true;
                try {
                    boolean = Convert.ToBoolean(Db.GetProperty("habilitadoB"));
                }catch (Exception){}
                return boolean;
            }
            set
            {
                if(!Db.ExistProperty("habilitadoB")) {
                    Db.InsertProperty("habilitadoB", string.Empty);
                }
                Db.UpdateProperty("habilitadoB", value.ToString());
            }
        }

        public bool HabilitadoCasoC
        {
            get
            {
                if(!Db.ExistProperty("habilitadoC")) {
                    // Same as HabilitadoCasoB: the empty seed fails to parse, so this flag reads
                    // true until a value is stored.
                    Db.InsertProperty("habilitadoC", string.Empty);
                }

                bool boolean = true;
                try {
                    boolean = Convert.ToBoolean(Db.GetProperty("habilitadoC"));
                }catch (Exception){}
                return boolean;
            }
            set
            {
                if(!Db.ExistProperty("habilitadoC")) {
                    Db.InsertProperty("habilitadoC", string.Empty);
                }
                Db.UpdateProperty("habilitadoC", value.ToString());
            }
        }

        public bool CheckComputer
        {
            get
            {
                if(!Db.ExistProperty("checkComputer")) {
                    // Seeded "True" with a true fallback, so it reads true unless "False" has been
                    // stored.
                    Db.InsertProperty("checkComputer", true.ToString());
                }

                bool boolean = true;
                try {
                    boolean = Convert.ToBoolean(Db.GetProperty("checkComputer"));
                }catch (Exception){}
                return boolean;
            }
            set
            {
                if(!Db.ExistProperty("checkComputer")) {
                    Db.InsertProperty("checkComputer", true.ToString());
                }
                Db.UpdateProperty("checkComputer", value.ToString());
            }
        }

        public bool SMS_Marketing
        {
            get
            {
                if (!Db.ExistProperty("SMS_Marketing"))
                {
                    // Seeded "False", so a fresh database reads false.
                    Db.InsertProperty("SMS_Marketing", false.ToString());
                }

                // The true fallback is reached only when the stored text is neither "true" nor
                // "false" in any casing, for example an empty value written directly.
                bool boolean = true;
                try
                {
                    boolean = Convert.ToBoolean(Db.GetProperty("SMS_Marketing"));
                }
                catch (Exception) { }
                return boolean;
            }
            set
            {
                if (!Db.ExistProperty("SMS_Marketing"))
                {
                    Db.InsertProperty("SMS_Marketing", false.ToString());
                }
                Db.UpdateProperty("SMS_Marketing", value.ToString());
            }
        }

        public bool PrintTicket
        {
            get
            {
                if (!Db.ExistProperty("PrintTicket"))
                {
                    // Same seed and fallback as SMS_Marketing: false on a fresh database, true
                    // only for unparseable text.
                    Db.InsertProperty("PrintTicket", false.ToString());
                }

                bool boolean = true;
                try
                {
                    boolean = Convert.ToBoolean(Db.GetProperty("PrintTicket"));
                }
                catch (Exception) { }
                return boolean;
            }
            set
            {
                if (!Db.ExistProperty("PrintTicket"))
                {
                    Db.InsertProperty("PrintTicket", false.ToString());
                }
                Db.UpdateProperty("PrintTicket", value.ToString());
            }
        }

        public bool ChashDrawer
        {
            get
            {
                if (!Db.ExistProperty("ChashDrawer"))
                {
                    // Seeded "False" and falls back to true. The key name ChashDrawer is used
                    // exactly as spelled by both accessors.
                    Db.InsertProperty("ChashDrawer", false.ToString());
                }

                bool boolean = true;
                try
                {
                    boolean = Convert.ToBoolean(Db.GetProperty("ChashDrawer"));
                }
                catch (Exception) { }
                return boolean;
            }
            set
            {
                if (!Db.ExistProperty("ChashDrawer"))
                {
                    Db.InsertProperty("ChashDrawer", false.ToString());
                }
                Db.UpdateProperty("ChashDrawer", value.ToString());
            }
        }

        public int Chann5ClientId
        {
            get
            {
                // Channel 5 identifiers follow the integer pattern with fallback 0, seeded empty.
                if(!Db.ExistProperty("Chann5_ClientId")) {
                    Db.InsertProperty("Chann5_ClientId", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Chann5_ClientId"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann5_ClientId")) {
                    Db.InsertProperty("Chann5_ClientId", string.Empty);
                }
                Db.UpdateProperty("Chann5_ClientId", value.ToString());
            }
        }

        public int Chann5StoreId
        {
            get
            {
                // Reads 0 until a numeric value is stored.
                if(!Db.ExistProperty("Chann5_StoreId")) {
                    Db.InsertProperty("Chann5_StoreId", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Chann5_StoreId"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann5_StoreId")) {
                    Db.InsertProperty("Chann5_StoreId", string.Empty);
                }
                Db.UpdateProperty("Chann5_StoreId", value.ToString());
            }
        }

        public int Chann5PosId
        {
            get
            {
                // Integer with fallback 0. Negative values round-trip as text.
                if(!Db.ExistProperty("Chann5_PosId")) {
                    Db.InsertProperty("Chann5_PosId", string.Empty);
                }

                int x = 0;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Chann5_PosId"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann5_PosId")) {
                    Db.InsertProperty("Chann5_PosId", string.Empty);
                }
                Db.UpdateProperty("Chann5_PosId", value.ToString());
            }
        }

        public int Chann5TimeOut
        {
            get
            {
                if(!Db.ExistProperty("Chann5_TimeOut")) {
                    Db.InsertProperty("Chann5_TimeOut", string.Empty);
                }

                // The fallback is 60, so the empty seed reads as 60 while a stored "0" reads as 0.
                int x = 60;
                try {
                    x = Convert.ToInt32(Db.GetProperty("Chann5_TimeOut"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("Chann5_TimeOut")) {
                    Db.InsertProperty("Chann5_TimeOut", string.Empty);
                }
                Db.UpdateProperty("Chann5_TimeOut", value.ToString());
            }
        }

        public int Chann5PosTransaction
        {
            get
            {
                if (!Db.ExistProperty("Chann5PosTransaction"))
                {
                    // Seeded "1" instead of an empty string.
                    Db.InsertProperty("Chann5PosTransaction", "1");
                }
                // The fallback is also 1, so both a fresh database and unparseable text read 1.
                int x = 1;
                try
                {
                    x = Convert.ToInt32(Db.GetProperty("Chann5PosTransaction"));
                }
                catch (Exception) { }
                return x;
            }
            set
            {
                if (!Db.ExistProperty("Chann5PosTransaction"))
                {
                    Db.InsertProperty("Chann5PosTransaction", "1");
                }
                Db.UpdateProperty("Chann5PosTransaction", value.ToString());
            }
        }

        public string Chann5Url
        {
            get
            {
                // Text under Chann5_URL, empty until set.
                if(!Db.ExistProperty("Chann5_URL")) {
                    Db.InsertProperty("Chann5_URL", string.Empty);
                }
                return Db.GetProperty("Chann5_URL");
            }
            set
            {
                if(!Db.ExistProperty("Chann5_URL")) {
                    Db.InsertProperty("Chann5_URL", string.Empty);
                }
                Db.UpdateProperty("Chann5_URL", value);
            }
        }

        /// <summary>
        /// Numero del empleado
        /// </summary>
        public string Chann5ClerkCode
        {
            get
            {
                if(!Db.ExistProperty("Chann5ClerkCode")) {
                    Db.InsertProperty("Chann5ClerkCode", string.Empty);
                }
                return Db.GetProperty("Chann5ClerkCode");
            }
            set
            {
                if(!Db.ExistProperty("Chann5ClerkCode")) {
                    Db.InsertProperty("Chann5ClerkCode", string.Empty);
                }
                // On a string, ToString returns the same string. A null value throws
                // NullReferenceException here, after the key has already been seeded, so the row
                // is left with its previous or empty value.
                Db.UpdateProperty("Chann5ClerkCode", value.ToString());
            }
        }

        public int PosType
        {
            get
            {
                if(!Db.ExistProperty("PosType")) {
                    // Seeded empty, so a fresh read goes through the fallback.
                    Db.InsertProperty("PosType", string.Empty);
                }

                // With an empty seed and a fallback of 1, a fresh database reads 1.
                int x = 1;
                try {
                    x = Convert.ToInt32(Db.GetProperty("PosType"));
                }catch(Exception){}
                return x;
            }
            set
            {
                if(!Db.ExistProperty("PosType")) {
                    Db.InsertProperty("PosType", string.Empty);
                }
                Db.UpdateProperty("PosType", value.ToString());
            }
        }

        /// <summary>
        /// log en archivo
        /// </summary>
        public string GeneralLog
        {
            get
            {
                if(!Db.ExistProperty("GeneralLog")) {
                    Db.InsertProperty("GeneralLog", string.Empty);
                }
                return Db.GetProperty("GeneralLog");
            }
            set
            {
                if(!Db.ExistProperty("GeneralLog")) {
                    Db.InsertProperty("GeneralLog", string.Empty);
                }
                // As in other string setters, ToString on a null value throws before
                // UpdateProperty runs, leaving any newly seeded row empty.
                Db.UpdateProperty("GeneralLog", value.ToString());
            }
        }

        public string NotificationServerIP
        {
            get
            {
                if (!Db.ExistProperty("NotificationServerIP"))
                {
                    Db.InsertProperty("NotificationServerIP", string.Empty);
                }
                // Raw text, empty until set. Nothing here checks that it is a valid address.
                return Db.GetProperty("NotificationServerIP");
            }
            set
            {
                if (!Db.ExistProperty("NotificationServerIP"))
                {
                    Db.InsertProperty("NotificationServerIP", string.Empty);
                }
                // A null value throws NullReferenceException at ToString after the key has been
                // seeded.
                Db.UpdateProperty("NotificationServerIP", value.ToString());
            }
        }

        public int NotifcationServerPort
        {
            get
            {
                if (!Db.ExistProperty("NotifcationServerPort"))
                {
                    // Seeded with "1000", so a fresh database reads 1000.
                    Db.InsertProperty("NotifcationServerPort", 1000.ToString());
                }

                // The fallback of 1 is used only when the stored text cannot be parsed as an int.
                // No port range check is applied on read or write.
                int x = 1;
                try
                {
                    x = Convert.ToInt32(Db.GetProperty("NotifcationServerPort"));
                }
                catch (Exception) { }
                return x;
            }
            set
            {
                if (!Db.ExistProperty("NotifcationServerPort"))
                {
                    Db.InsertProperty("NotifcationServerPort", 1000.ToString());
                }
                Db.UpdateProperty("NotifcationServerPort", value.ToString());
            }
        }

        /// <summary>
        /// Actualiza el estado del comercio en BD local
        /// </summary>
        /// <param name="iStatus"></param>
        internal void SetStatusComercio(int iStatus)
        {
            // Maps a numeric status code to one of three fixed literals, encrypts it and stores it
            // through StatusLocalComercio, so the stored status is always the encrypted form.
            switch (iStatus)
            {
                // Only codes 1 to 4 write anything. Any other code falls out of the switch and
                // leaves the stored status unchanged.
                case 1:
                    StatusLocalComercio = EncryptionTools.Encriptar("dEsCoNoCiDo");
                    break;
                case 2:
                    StatusLocalComercio = EncryptionTools.Encriptar("AcTiVaDo");
                    break;
                // Codes 3 and 4 share one case body and store the same literal.
                case 3:
                case 4:
                    StatusLocalComercio = EncryptionTools.Encriptar("DeSaCtiVaDo");
                    break;
            }
        }

        /// <summary>
        /// Genera el CDKEY de referencia (serie del disco)
        /// </summary>
        /// <returns></returns>
        internal bool SetCdKeyRef(string sCurrentDirectory)
        {
            // Tries three sources for a machine reference, in order: the disk volume serial, then
            // a registry write, then the first device's MAC address. It stops at the first source
            // that yields non-empty text. On success it stores an encrypted composite in CdKeyRef
            // and the source code in MethodSecure, then returns true. Otherwise it leaves both
            // unchanged and returns false.
            var openh = new ModifyRegistry();
            // -1 means no source has succeeded yet. Each fallback stage sets it back to -1 when it
            // fails.
            int methodSevure = -1;
            string cdKeyRef = string.Empty;

            try
            {
                // Reduces the root of sCurrentDirectory to a bare drive letter. For "C:\POS" on
                // Windows, GetPathRoot gives "C:\", the two separators become spaces giving "C  ",
                // and Trim leaves "C". A null root makes Replace throw, which the catch turns into
                // -1.
                cdKeyRef = EncryptionTools.GetVolumeSerial(System.IO.Path.GetPathRoot(sCurrentDirectory).Replace(System.IO.Path.DirectorySeparatorChar, ' ').Replace(System.IO.Path.VolumeSeparatorChar, ' ').Trim());
                // This is set even when GetVolumeSerial returns an empty string, which is why the
                // next check also tests cdKeyRef for emptiness.
                methodSevure = (int)EMethodSecure.SerieDiscoDuro;
            }
            catch (Exception) { methodSevure = -1; }

            // Reached when the volume-serial stage threw or produced empty text.
            if (methodSevure == -1 || cdKeyRef == string.Empty)
            {
                try
                {
                    // Writes the encrypted ComercioId to the registry. If Write reports success,
                    // the plain ComercioId text becomes the reference. With ComercioId unset this
                    // is "0", which is non-empty and so counts as success.
                    if (openh.Write("COMERCIOID", EncryptionTools.Encriptar(ComercioId.ToString())))
                    {
                        // ComercioId is read again here, so each read passes through its getter,
                        // seeding the key if needed.
                        cdKeyRef = ComercioId.ToString();
                        methodSevure = (int)EMethodSecure.RegistryPC;
                    }
                    else
                    {
                        // A write that returns false resets both values so that the MAC stage is
                        // attempted.
                        cdKeyRef = string.Empty;
                        methodSevure = -1;
                    }                   
                }
                catch (Exception) { methodSevure = -1; }
            }

            // Reached only when both earlier stages failed or produced empty text.
            if (methodSevure == -1 || cdKeyRef == string.Empty)
            {
                try
                {
                    // If GetMacAddressDevice0 returns empty text without throwing, the method code
                    // is still set, but the final check rejects the empty reference.
                    cdKeyRef = EncryptionTools.GetMacAddressDevice0();
                    methodSevure = (int)EMethodSecure.MacAddress;
                }
                catch (Exception) { methodSevure = -1; }
            }

            // Success needs both a non-negative method code and non-empty reference text, and both
            // come from the same stage.
            if (methodSevure >= 0 && cdKeyRef != string.Empty)
            {
                // Encrypts the comma-joined triple of reference, CdKey and ComercioId. For
                // reference "0", an empty CdKey and ComercioId 0, the plaintext is "0,,0". Reading
                // CdKey and ComercioId here seeds their keys if they are missing.
                CdKeyRef = EncryptionTools.Encriptar(cdKeyRef + "," +
                    CdKey + "," + ComercioId);

                // Written after CdKeyRef so that both record the same successful stage.
                MethodSecure = methodSevure;
                return true;
            }
            // On failure neither CdKeyRef nor MethodSecure is written, although the registry stage
            // may already have tried its own write.
            return false;
        }

        /// <summary>
        /// Latest version applyed in database. 
        /// And always represent the current version of database.
        /// </summary>
        public string ApplyVersion
        {
            get
            {
                if (!Db.ExistProperty("ApplyVersion"))
                {
                    // The getter seeds a fixed initial version string, so a fresh database reports
                    // that version instead of an empty one.
                    Db.InsertProperty("ApplyVersion", "1.0.0.0");
                }
                // Returned as raw text. Nothing here parses it or compares versions.
                return Db.GetProperty("ApplyVersion");
            }
            set
            {
                if (!Db.ExistProperty("ApplyVersion"))
                {
                    // The setter seeds an empty string instead of the version string, but the
                    // update on the next line overwrites it either way.
                    Db.InsertProperty("ApplyVersion", string.Empty);
                }
                Db.UpdateProperty("ApplyVersion", value.ToString());
            }
        }

        /// <summary>
        /// Request to frmApplyUpdate execute scripts.
        /// </summary>
        public bool ExecuteScript
        {
            get
            {
                if (!Db.ExistProperty("ExecuteScript"))
                {
                    // Seeded "False", so a fresh database reads false.
                    Db.InsertProperty("ExecuteScript", false.ToString());
                }

                // True is the fallback only when the stored text cannot be parsed as a boolean.
                bool boolean = true;
                try
                {
                    boolean = Convert.ToBoolean(Db.GetProperty("ExecuteScript"));
                }
                catch (Exception) { }
                return boolean;
            }
            set
            {
                if (!Db.ExistProperty("ExecuteScript"))
                {
                    Db.InsertProperty("ExecuteScript", false.ToString());
                }
                Db.UpdateProperty("ExecuteScript", value.ToString());
            }
        }

        public string NotificationServerURL
        {
            get
            {
                if (!Db.ExistProperty("NotificationServerURL"))
                {
                    Db.InsertProperty("NotificationServerURL", string.Empty);
                }
                // Raw text, empty on a fresh database. It is separate from NotificationServerIP
                // and NotifcationServerPort.
                return Db.GetProperty("NotificationServerURL");
            }
            set
            {
                if (!Db.ExistProperty("NotificationServerURL"))
                {
                    Db.InsertProperty("NotificationServerURL", string.Empty);
                }
                // A null value throws at ToString after the key has been seeded.
                Db.UpdateProperty("NotificationServerURL", value.ToString());
            }
        }


        #region Propiedades para información fiscal

        public string FacturacionRFC
        {
            get
            {
                // Fiscal properties use the separate InformacionFiscal methods on Db rather than
                // the general property methods, but follow the same seed-then-read pattern, so a
                // read here also creates a missing key.
                if (!Db.ExistInformacionFiscalProperty("FacturacionRFC"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionRFC", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionRFC");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionRFC"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionRFC", string.Empty);
                }
                // The key is guaranteed to exist before this update, because the check above
                // inserts it when absent.
                Db.UpdateInformacionFiscalProperty("FacturacionRFC", value);
            }
        }

        public string FacturacionRegimenFiscal
        {
            get
            {
                // Seeded empty and returned as raw text.
                if (!Db.ExistInformacionFiscalProperty("FacturacionRegimenFiscal"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionRegimenFiscal", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionRegimenFiscal");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionRegimenFiscal"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionRegimenFiscal", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionRegimenFiscal", value);
            }
        }

        public string FacturacionNombre
        {
            get
            {
                // Raw text in the fiscal store, empty until set.
                if (!Db.ExistInformacionFiscalProperty("FacturacionNombre"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionNombre", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionNombre");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionNombre"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionNombre", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionNombre", value);
            }
        }

        public string FacturacionTipoPersona
        {
            get
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionTipoPersona"))
                {
                    // Seeded with "X" rather than an empty string, so a fresh read returns "X".
                    Db.InsertInformacionFiscalProperty("FacturacionTipoPersona", "X");
                }
                return Db.GetInformacionFiscalProperty("FacturacionTipoPersona");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionTipoPersona"))
                {
                    // The setter seeds the same "X" before overwriting it with the new value.
                    Db.InsertInformacionFiscalProperty("FacturacionTipoPersona", "X");
                }
                Db.UpdateInformacionFiscalProperty("FacturacionTipoPersona", value);
            }
        }

        public string FacturacionArchivoCer
        {
            get
            {
                // The value is kept as text in the fiscal store. Nothing here reads or checks any
                // file it may name.
                if (!Db.ExistInformacionFiscalProperty("FacturacionArchivoCer"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionArchivoCer", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionArchivoCer");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionArchivoCer"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionArchivoCer", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionArchivoCer", value);
            }
        }

        public string FacturacionArchivoKey
        {
            get
            {
                // Text in the fiscal store, empty until set, returned unchanged.
                if (!Db.ExistInformacionFiscalProperty("FacturacionArchivoKey"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionArchivoKey", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionArchivoKey");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionArchivoKey"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionArchivoKey", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionArchivoKey", value);
            }
        }

        public string FacturacionClaveCSD
        {
            get
            {
                // Stored and returned as plain text in the fiscal store, with no EncryptionTools
                // call, unlike Chann2Pass and Chann3Pass.
                if (!Db.ExistInformacionFiscalProperty("FacturacionClaveCSD"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionClaveCSD", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionClaveCSD");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionClaveCSD"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionClaveCSD", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionClaveCSD", value);
            }
        }

        public string FacturacionLogo
        {
            get
            {
                // Raw text in the fiscal store, independent of ClientLogo in the general store.
                if (!Db.ExistInformacionFiscalProperty("FacturacionLogo"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionLogo", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionLogo");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionLogo"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionLogo", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionLogo", value);
            }
        }

        public string FacturacionRutaLogo
        {
            get
            {
                // Text in the fiscal store. It is a separate key from FacturacionLogo, and nothing
                // here keeps the two in step.
                if (!Db.ExistInformacionFiscalProperty("FacturacionRutaLogo"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionRutaLogo", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionRutaLogo");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionRutaLogo"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionRutaLogo", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionRutaLogo", value);
            }
        }

        public bool CheckInformacionFiscal()
        {
            // Returns true only if all ten listed keys exist, and && stops at the first missing
            // one. This method never inserts, but every fiscal getter and setter does, so reading
            // these properties first makes the check pass even when the values are empty.
            // FacturacionCodigoPostal is not among the keys tested.
            return  Db.ExistInformacionFiscalProperty("FacturacionRFC") &&
                    Db.ExistInformacionFiscalProperty("FacturacionNombre") &&
                    Db.ExistInformacionFiscalProperty("FacturacionRegimenFiscal") &&
                    Db.ExistInformacionFiscalProperty("FacturacionTipoPersona") &&
                    Db.ExistInformacionFiscalProperty("FacturacionArchivoCer") &&
                    Db.ExistInformacionFiscalProperty("FacturacionArchivoKey") &&
                    Db.ExistInformacionFiscalProperty("FacturacionClaveCSD") &&
                    Db.ExistInformacionFiscalProperty("FacturacionLogo") &&
                    Db.ExistInformacionFiscalProperty("FacturacionRutaLogo") &&
                    Db.ExistInformacionFiscalProperty("FacturacionClave");
        }


        public string FacturacionClave
        {
            get
            {
                // Seeded empty in the fiscal store. This is one of the ten keys
                // CheckInformacionFiscal requires.
                if (!Db.ExistInformacionFiscalProperty("FacturacionClave"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionClave", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionClave");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionClave"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionClave", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionClave", value);
            }
        }

        public string FacturacionCatCFDI
        {
            get
            {
                // Unlike its neighbours, this key lives in the general property store, reached
                // through ExistProperty and InsertProperty, not in the fiscal store, so
                // CheckInformacionFiscal never sees it.
                if (!Db.ExistProperty("FacturacionCatCFDI"))
                {
                    Db.InsertProperty("FacturacionCatCFDI", string.Empty);
                }
                return Db.GetProperty("FacturacionCatCFDI");
            }
            set
            {
                if (!Db.ExistProperty("FacturacionCatCFDI"))
                {
                    Db.InsertProperty("FacturacionCatCFDI", string.Empty);
                }
                Db.UpdateProperty("FacturacionCatCFDI", value);
            }
        }

        public string FacturacionCodigoPostal
        {
            get
            {
                // Stored in the fiscal store but not checked by CheckInformacionFiscal, so its
                // absence does not affect that result.
                if (!Db.ExistInformacionFiscalProperty("FacturacionCodigoPostal"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionCodigoPostal", string.Empty);
                }
                return Db.GetInformacionFiscalProperty("FacturacionCodigoPostal");
            }
            set
            {
                if (!Db.ExistInformacionFiscalProperty("FacturacionCodigoPostal"))
                {
                    Db.InsertInformacionFiscalProperty("FacturacionCodigoPostal", string.Empty);
                }
                Db.UpdateInformacionFiscalProperty("FacturacionCodigoPostal", value);
            }
        }

        #endregion Propiedades para información fiscal
    }
}
