/*
 * Reads catalog tables of SAT CFDI codes (payment forms, payment methods, taxes, CFDI uses, tax
 * types, factor types, rates or quotas, fiscal regimes, unit keys, product and service keys) from
 * a SQLite file and turns them into GenericClass objects or DataSets. One shared instance, created
 * by GetDB, keeps the connection string. Every query method opens its own connection, reads, and
 * closes it in a finally block. Exceptions are logged through Program.WriteMessageToLog and are
 * not rethrown, so a failure gives the caller an empty or partial array, null, an empty DataSet or
 * the default version string. GetTasaOCuota builds on GetImpuestoById and GetTipoFactorById to
 * fill in each rate's tax and factor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace POS_NG_2.DBManage
{
    /// <summary>
    /// Its constructor is protected, so code outside the class and its subclasses has to get an
    /// instance through GetDB.
    /// </summary>
    public class catCFDI
    {
        /// <summary>
        /// Created on the first GetDB call and reused by every later call.
        /// </summary>
        private static catCFDI _dbCatCfdi;
        string _sPathDb;
        /// <summary>
        /// Built once in the constructor in the form "Data Source = &lt;path&gt;; Version = 3;" and
        /// used to open a new connection for each query.
        /// </summary>
        string _sConnectionString;

        protected catCFDI(string sPathDb)
        {
            _sPathDb = sPathDb;
            _sConnectionString = "Data Source = " + _sPathDb + "; Version = 3;";
        }

        /// <summary>
        /// Only the first call's dbPath is used. A later call with a different path still returns
        /// the instance that points at the first file.
        /// </summary>
        public static catCFDI GetDB(string dbPath)
        {
            return _dbCatCfdi ?? (_dbCatCfdi = new catCFDI(dbPath));
        }

        /// <summary>
        /// Maps column 0 of c_formapago to ClaveSAT and column 1 to Descripcion, in formapago_id
        /// order. If any step throws, the rows read before the failure are still returned.
        /// </summary>
        public GenericClass.FormaPago[] GetListaFormaPago()
        {
            List<POS_NG_2.GenericClass.FormaPago> lFormaPago = new List<GenericClass.FormaPago>();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                conn.Open();

                // The reads are by position, so the SELECT * column order of the table decides
                // which value goes into each property.
                SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM c_formapago ORDER BY formapago_id", conn);
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    lFormaPago.Add(new GenericClass.FormaPago()
                    {
                        ClaveSAT = r.GetString(0),
                        Descripcion = r.GetString(1)
                    });
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the method goes on to return the list
                // it has built so far.
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return lFormaPago.ToArray();
        }

        public GenericClass.MetodoPago[] GetListaMetodoPago()
        {
            List<POS_NG_2.GenericClass.MetodoPago> lMetodoPago = new List<GenericClass.MetodoPago>();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                conn.Open();

                // Unlike the other catalog lists, this one is sorted by key in descending order.
                SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM c_metodopago ORDER BY metodopago_id desc", conn);
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    lMetodoPago.Add(new GenericClass.MetodoPago()
                    {
                        ClaveSAT = r.GetString(0),
                        Descripcion = r.GetString(1)
                    });
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return lMetodoPago.ToArray();
        }

        public GenericClass.Impuesto[] GetListaImpuestos()
        {
            List<POS_NG_2.GenericClass.Impuesto> lImpuesto = new List<GenericClass.Impuesto>();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                conn.Open();

                SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM c_impuesto ORDER BY impuesto_id", conn);
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    lImpuesto.Add(new GenericClass.Impuesto()
                    {
                        ClaveSAT = r.GetString(0),
                        Nombre = r.GetString(1)
                    });
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return lImpuesto.ToArray();
        }

        /// <summary>
        /// Columns 2 and 3 are read as booleans into PersonaFisica and PersonaMoral, the same
        /// layout GetRegimenesFiscales expects from c_regimenfiscal.
        /// </summary>
        public GenericClass.UsoCFDI[] GetListaUsoCFDI()
        {
            List<POS_NG_2.GenericClass.UsoCFDI> lUsoCfdi = new List<GenericClass.UsoCFDI>();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                conn.Open();

                SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM c_usocfdi ORDER BY usocfdi_id", conn);
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    lUsoCfdi.Add(new GenericClass.UsoCFDI()
                    {
                        ClaveSAT = r.GetString(0),
                        Descripcion = r.GetString(1),
                        PersonaFisica = r.GetBoolean(2),
                        PersonaMoral = r.GetBoolean(3)
                    });
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return lUsoCfdi.ToArray();
        }

        /// <summary>
        /// Looks up a single CFDI use by its key with a bound parameter. It returns the first
        /// matching row, or null when nothing matches or the query fails.
        /// </summary>
        public GenericClass.UsoCFDI GetUsoCfdiByClaveSat(string claveSat)
        {
            GenericClass.UsoCFDI usoCFDI = null;

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                string sQuery = "SELECT * FROM c_usocfdi WHERE usocfdi_id = @claveSat";
                SQLiteCommand cmd = new SQLiteCommand(sQuery, conn);
                // A null key is bound as an empty string instead of a database NULL.
                cmd.Parameters.AddWithValue("@claveSat", claveSat ?? string.Empty);
                conn.Open();
                SQLiteDataReader r = cmd.ExecuteReader();
                if (r.Read())
                {
                    usoCFDI = new GenericClass.UsoCFDI()
                    {
                        ClaveSAT = r.GetString(0),
                        Descripcion = r.GetString(1),
                        PersonaFisica = r.GetBoolean(2),
                        PersonaMoral = r.GetBoolean(3)
                    };
                }
                // Returning from inside try still runs the finally block, so the connection is
                // closed before the caller gets the value.
                return usoCFDI;
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                // Closed whether the query succeeds or throws.
                conn.Close();
            }

            return usoCFDI;
        }

        public GenericClass.TipoImpuesto[] GetListaTipoImpuestos()
        {
            List<POS_NG_2.GenericClass.TipoImpuesto> lTipoImpuesto = new List<GenericClass.TipoImpuesto>();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                // LIMIT 2 with no ORDER BY returns at most two rows, in whatever order SQLite
                // reads them. Column 0 is read as a single char.
                SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM c_tipoimpuesto LIMIT 2", conn);
                conn.Open();
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    lTipoImpuesto.Add(new GenericClass.TipoImpuesto()
                    {
                        TipoImpuestoId = r.GetChar(0),
                        Nombre = r.GetString(1)
                    });
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return lTipoImpuesto.ToArray();
        }

        /// <summary>
        /// The id is an int, so formatting it straight into the SQL text always gives a number. The
        /// result is null when no row matches or the query fails.
        /// </summary>
        public GenericClass.TipoFactor GetTipoFactorById(int tipoFactorId)
        {
            GenericClass.TipoFactor tipoFactor = null;
            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                string sQuery = string.Format("SELECT * FROM c_tipofactor WHERE tipofactor_id = {0}", tipoFactorId);
                SQLiteCommand cmd = new SQLiteCommand(sQuery, conn);
                conn.Open();
                SQLiteDataReader r = cmd.ExecuteReader();
                // A while loop overwrites the result on each row, so if the id matched several
                // rows the last one read would be returned.
                while (r.Read())
                {
                    tipoFactor = new GenericClass.TipoFactor()
                    {
                        TipoFactorId = r.GetInt32(0),
                        Nombre = r.GetString(1)
                    };
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return tipoFactor;
        }

        /// <summary>
        /// Same pattern as GetTipoFactorById, but the key is a string passed as a parameter, and a
        /// null id is bound as an empty string.
        /// </summary>
        public GenericClass.Impuesto GetImpuestoById(string impuestoId)
        {
            GenericClass.Impuesto impuesto = null;

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                string sQuery = "SELECT * FROM c_impuesto WHERE impuesto_id = @impuestoId";
                SQLiteCommand cmd = new SQLiteCommand(sQuery, conn);
                cmd.Parameters.AddWithValue("@impuestoId", impuestoId ?? string.Empty);
                conn.Open();
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    impuesto = new GenericClass.Impuesto()
                    {
                        ClaveSAT = r.GetString(0),
                        Nombre = r.GetString(1)
                    };
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return impuesto;
        }

        /// <summary>
        /// Each row's impuesto and tipofactor columns are resolved into full objects by calling
        /// GetImpuestoById and GetTipoFactorById.
        /// </summary>
        public GenericClass.TasaOCuota[] GetTasaOCuota()
        {
            List<POS_NG_2.GenericClass.TasaOCuota> lTasaCuota = new List<GenericClass.TasaOCuota>();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                // Texto is worked out in SQL. If vfijo is -1 it holds a range, for example vmin 0
                // and vmax 0.3 give "DESDE 0 HASTA 0.300000", where vmin keeps SQLite's default
                // text form and vmax gets six decimals. Otherwise it holds vfijo with six
                // decimals, so 0.16 becomes "0.160000".
                string sQuery = "SELECT vfijo, vmin, vmax, impuesto, tipofactor, traslado, retencion, " +
                                "(case when vfijo == -1 then ('DESDE ' || vmin || ' HASTA ' || printf('%.6f', vmax)) else printf('%.6f', vfijo) end) as tasacuota FROM c_tasaocuota";
                SQLiteCommand cmd = new SQLiteCommand(sQuery, conn);
                conn.Open();
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    GenericClass.TasaOCuota fctTasa = new GenericClass.TasaOCuota();

                    fctTasa.ValorFijo = r.GetDouble(0);
                    fctTasa.ValorMinimo = r.GetDouble(1);
                    fctTasa.ValorMaximo = r.GetDouble(2);
                    // Both lookups open their own connections while this reader is still open. If
                    // one of them fails it logs inside itself and gives null, so the rate is still
                    // added with that field empty.
                    fctTasa.Impuesto = GetImpuestoById(r.GetString(3));
                    fctTasa.TipoFactor = GetTipoFactorById(r.GetInt32(4));
                    fctTasa.Traslado = r.GetBoolean(5);
                    fctTasa.Retencion = r.GetBoolean(6);
                    fctTasa.Texto = r.GetString(7);

                    lTasaCuota.Add(fctTasa);
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return lTasaCuota.ToArray();
        }

        public GenericClass.TipoFactor[] GetListaTipoFactores()
        {
            List<POS_NG_2.GenericClass.TipoFactor> TipoFactor = new List<GenericClass.TipoFactor>();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM c_tipofactor", conn);
                conn.Open();
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    TipoFactor.Add(new GenericClass.TipoFactor()
                    {
                        TipoFactorId = r.GetInt32(0),
                        Nombre = r.GetString(1)
                    });
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return TipoFactor.ToArray();
        }

        public GenericClass.RegimenFiscal[] GetRegimenesFiscales()
        {
            List<POS_NG_2.GenericClass.RegimenFiscal> lRegimenFiscal = new List<GenericClass.RegimenFiscal>();

            // The connection string and the command text are set through properties here, which
            // comes to the same thing as the constructor overloads used elsewhere.
            SQLiteConnection conn = new SQLiteConnection();
            conn.ConnectionString = _sConnectionString;

            try
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "SELECT * FROM c_regimenfiscal";
                cmd.Connection = conn;
                conn.Open();
                SQLiteDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    lRegimenFiscal.Add(new GenericClass.RegimenFiscal()
                    {
                        ClaveSAT = r.GetString(0),
                        Descripcion = r.GetString(1),
                        PersonaFisica = r.GetBoolean(2),
                        PersonaMoral = r.GetBoolean(3)
                    });
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return lRegimenFiscal.ToArray();
        }

        /// <summary>
        /// Returns every c_claveunidad column plus a computed "texto" column shaped as
        /// "&lt;claveunidad_id&gt;: &lt;descripcion&gt;", so it can be shown directly in bound
        /// lists. On failure an empty DataSet is returned.
        /// </summary>
        public DataSet GetListaClaveUnidadDS()
        {
            DataSet dsClaveUnidad = new DataSet();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                conn.Open();

                SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT *, (claveunidad_id || ': ' || descripcion) AS texto FROM c_claveunidad ORDER BY claveunidad_id", conn);

                // Reset clears the DataSet before Fill adds the query result as a table.
                dsClaveUnidad.Reset();
                da.Fill(dsClaveUnidad);
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return dsClaveUnidad;
        }

        /// <summary>
        /// Same as GetListaClaveUnidadDS, but for c_claveprodserv, with "texto" built from
        /// claveprodserv_id.
        /// </summary>
        public DataSet GetListaClaveProdServDS()
        {
            DataSet dsClaveProdServ = new DataSet();

            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);

            try
            {
                conn.Open();

                SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT *, (claveprodserv_id || ': ' || descripcion) AS texto FROM c_claveprodserv ORDER BY claveprodserv_id", conn);

                dsClaveProdServ.Reset();
                da.Fill(dsClaveProdServ);
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return dsClaveProdServ;
        }

        /// <summary>
        /// Reads the ultima_actualizacion text from the first schema_version row. If there is no
        /// row or an error occurs, it returns DateTime.MinValue formatted as yyyy-MM-dd, which is
        /// "0001-01-01".
        /// </summary>
        public string GetVersion()
        {
            string sFechaVersion = DateTime.MinValue.ToString("yyyy-MM-dd");
            SQLiteConnection conn = new SQLiteConnection(_sConnectionString);
            try
            {
                conn.Open();

                SQLiteCommand cmd = new SQLiteCommand("SELECT ultima_actualizacion FROM schema_version LIMIT 1", conn);
                SQLiteDataReader r = cmd.ExecuteReader();
                if (r.Read())
                {
                    sFechaVersion = r.GetString(0);
                }
            }
            catch (Exception ex)
            {
                Program.WriteMessageToLog(ex);
            }
            finally
            {
                conn.Close();
            }

            return sFechaVersion;
        }
    }
}
