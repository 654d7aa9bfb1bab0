/*
 * Stores invoices in SQLite and reads them back, together with their conceptos, per-concepto
 * taxes, summed taxes and the invoice series they draw folios from. InsertInvoice writes every
 * table an invoice touches inside one transaction. The three public update methods all run through
 * UpdateInvoice, which binds one shared set of parameters while each caller's SQL picks the
 * columns it changes. GetInvoice reads the header first and closes that connection, then fills in
 * the client, conceptos, tax totals and fiscal data through separate calls. Most methods open
 * their own connection from _sConnectionString and close it in finally, and errors become false,
 * null or shorter results rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using POS_NG_2.GenericClass;

namespace POS_NG_2.DBManage
{
    public partial class DbsqLiteManage
    {
        #region Facturas

        /// <summary>
        /// Returns the series ordered by name. If opening or querying fails, the list holds
        /// whatever rows were read before the error, which may be none.
        /// </summary>
        public List<InvoiceSerie> GetInvoiceSeries()
        {
            List<InvoiceSerie> series = new List<InvoiceSerie>();
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteDataReader rdr = new SQLiteCommand("SELECT SerieId, Serie, CurrentFolio FROM invoice_series ORDER BY Serie", cnn).ExecuteReader();
                while (rdr.Read())
                {
                    InvoiceSerie serie = new InvoiceSerie();
                    // Each column is read in its own try, so a NULL or mistyped value leaves only
                    // that property at its default. The serie is still added to the list.
                    try { serie.SerieId = rdr.GetInt32(0); } catch (Exception) { }
                    try { serie.Serie = rdr.GetString(1); } catch (Exception) { }
                    try { serie.CurrentFolio = rdr.GetInt32(2); } catch (Exception) { }
                    series.Add(serie);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
            return series;
        }

        /// <summary>
        /// Stores a new invoice with its conceptos and taxes, marks the sale as invoiced and moves
        /// the serie's CurrentFolio past the folio used, all in one transaction. On success the
        /// invoice gets its InvoiceId and the status SinTimbrar, the status it is stored with.
        /// </summary>
        public bool InsertInvoice(Invoice invoice)
        {
            // Stays false unless every statement ran and the commit returned.
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // The using disposes the transaction, and disposing one that was never committed
                // rolls it back. So if any statement below throws, no invoice, concepto, tax,
                // total, sale flag or folio change remains.
                using (SQLiteTransaction tran = cnn.BeginTransaction())
                {
                    SQLiteCommand command = new SQLiteCommand("INSERT INTO invoices " +
                        "(SaleId, ClientId, Serie, Folio, FechaExpedicion, SubTotal, Descuento, Total, TotalTraslados, TotalRetenciones, " +
                        " UsoCFDI, UsoCFDIDesc, FormaPago, FormaPagoDesc, MetodoPago, MetodoPagoDesc, UUID, Status, Correo, XML, PDF) " +
                        "VALUES (@SaleId, @ClientId, @Serie, @Folio, @FechaExpedicion, @SubTotal, @Descuento, @Total, @TotalTraslados, @TotalRetenciones, " +
                        " @UsoCFDI, @UsoCFDIDesc, @FormaPago, @FormaPagoDesc, @MetodoPago, @MetodoPagoDesc, @UUID, @Status, @Correo, @XML, @PDF)", cnn, tran);
                    command.Parameters.Add("@SaleId", DbType.Int32).Value = invoice.SaleId;
                    // Client is dereferenced without a null check here, so a null client throws
                    // and the whole insert rolls back with false. UpdateInvoice writes 0 in that
                    // case instead.
                    command.Parameters.Add("@ClientId", DbType.Int32).Value = invoice.Client.ClientId;
                    command.Parameters.Add("@Serie", DbType.String).Value = invoice.Serie;
                    command.Parameters.Add("@Folio", DbType.Int32).Value = invoice.Folio;
                    command.Parameters.Add("@FechaExpedicion", DbType.DateTime).Value = invoice.FechaExpedicion;
                    command.Parameters.Add("@SubTotal", DbType.Double).Value = invoice.SubTotal;
                    command.Parameters.Add("@Descuento", DbType.Double).Value = invoice.Descuento;
                    command.Parameters.Add("@Total", DbType.Double).Value = invoice.Total;
                    command.Parameters.Add("@TotalTraslados", DbType.Double).Value = invoice.TotalTraslados;
                    command.Parameters.Add("@TotalRetenciones", DbType.Double).Value = invoice.TotalRetenciones;
                    // The ?. operator stores NULL in both the code and description columns when a
                    // catalog object is missing, instead of throwing.
                    command.Parameters.Add("@UsoCFDI", DbType.String).Value = invoice.UsoCFDI?.ClaveSAT;
                    command.Parameters.Add("@UsoCFDIDesc", DbType.String).Value = invoice.UsoCFDI?.Descripcion;
                    command.Parameters.Add("@FormaPago", DbType.String).Value = invoice.FormaPago?.ClaveSAT;
                    command.Parameters.Add("@FormaPagoDesc", DbType.String).Value = invoice.FormaPago?.Descripcion;
                    command.Parameters.Add("@MetodoPago", DbType.String).Value = invoice.MetodoPago?.ClaveSAT;
                    command.Parameters.Add("@MetodoPagoDesc", DbType.String).Value = invoice.MetodoPago?.Descripcion;
                    command.Parameters.Add("@UUID", DbType.String).Value = invoice.UUID;
                    // The stored status is always SinTimbrar, whatever invoice.Status holds when
                    // the method is called.
                    command.Parameters.Add("@Status", DbType.Int32).Value = (int)InvoiceStatus.SinTimbrar;
                    command.Parameters.Add("@Correo", DbType.String).Value = invoice.Correo;
                    command.Parameters.Add("@XML", DbType.String).Value = invoice.XML;
                    command.Parameters.Add("@PDF", DbType.String).Value = invoice.PDF;
                    command.ExecuteNonQuery();
                    // Read right after the header insert on the same connection, so it is this
                    // invoice's rowid. It becomes the foreign key for every concepto and total row
                    // below, which is why it must be taken before any other insert.
                    long invoiceId = cnn.LastInsertRowId;

                    // An empty Conceptos list stores an invoice with no concepto rows.
                    foreach (InvoiceProduct concepto in invoice.Conceptos)
                    {
                        SQLiteCommand cmdConcepto = new SQLiteCommand("INSERT INTO invoice_products " +
                            "(InvoiceId, NoIdentificacion, Cantidad, Descripcion, ClaveProdServ, ClaveUnidad, ValorUnitario, Descuento, Importe) " +
                            "VALUES (@InvoiceId, @NoIdentificacion, @Cantidad, @Descripcion, @ClaveProdServ, @ClaveUnidad, @ValorUnitario, @Descuento, @Importe)", cnn, tran);
                        cmdConcepto.Parameters.Add("@InvoiceId", DbType.Int64).Value = invoiceId;
                        cmdConcepto.Parameters.Add("@NoIdentificacion", DbType.String).Value = concepto.NoIdentificacion;
                        cmdConcepto.Parameters.Add("@Cantidad", DbType.Double).Value = concepto.Cantidad;
                        cmdConcepto.Parameters.Add("@Descripcion", DbType.String).Value = concepto.Descripcion;
                        cmdConcepto.Parameters.Add("@ClaveProdServ", DbType.String).Value = concepto.ClaveProdServ;
                        cmdConcepto.Parameters.Add("@ClaveUnidad", DbType.String).Value = concepto.ClaveUnidad;
                        cmdConcepto.Parameters.Add("@ValorUnitario", DbType.Double).Value = concepto.ValorUnitario;
                        cmdConcepto.Parameters.Add("@Descuento", DbType.Double).Value = concepto.Descuento;
                        cmdConcepto.Parameters.Add("@Importe", DbType.Double).Value = concepto.Importe;
                        cmdConcepto.ExecuteNonQuery();
                        // The new id is written onto the caller's concepto as soon as its row is
                        // inserted, before the commit. invoice.InvoiceId, by contrast, is only set
                        // after the commit.
                        concepto.InvoiceProductId = cnn.LastInsertRowId;

                        // With null Impuestos the concepto is stored without tax rows, the same
                        // result as an empty list.
                        if (concepto.Impuestos == null)
                        {
                            continue;
                        }
                        foreach (InvoiceTax tax in concepto.Impuestos)
                        {
                            // Each tax is given its concepto's new id, both on the caller's object
                            // and as the foreign key of the row.
                            tax.InvoiceProductId = concepto.InvoiceProductId;
                            SQLiteCommand cmdTax = new SQLiteCommand("INSERT INTO invoice_taxes " +
                                "(InvoiceProductId, EsTraslado, Base, Impuesto, ImpuestoNombre, TipoFactor, TasaCuota, Importe) " +
                                "VALUES (@InvoiceProductId, @EsTraslado, @Base, @Impuesto, @ImpuestoNombre, @TipoFactor, @TasaCuota, @Importe)", cnn, tran);
                            cmdTax.Parameters.Add("@InvoiceProductId", DbType.Int64).Value = tax.InvoiceProductId;
                            cmdTax.Parameters.Add("@EsTraslado", DbType.Boolean).Value = tax.EsTraslado;
                            cmdTax.Parameters.Add("@Base", DbType.Double).Value = tax.Base;
                            cmdTax.Parameters.Add("@Impuesto", DbType.String).Value = tax.Impuesto;
                            cmdTax.Parameters.Add("@ImpuestoNombre", DbType.String).Value = tax.ImpuestoNombre;
                            cmdTax.Parameters.Add("@TipoFactor", DbType.String).Value = tax.TipoFactor;
                            cmdTax.Parameters.Add("@TasaCuota", DbType.Double).Value = tax.TasaCuota;
                            cmdTax.Parameters.Add("@Importe", DbType.Double).Value = tax.Importe;
                            cmdTax.ExecuteNonQuery();
                        }
                    }

                    // The summed taxes are kept with the keys they came with
                    // ("clave|nombre|tipofactor|tasa"), which MostrarFactura splits.
                    InsertInvoiceTaxTotals(cnn, tran, invoiceId, true, invoice.Traslados);
                    // Retenciones are stored with EsTraslado false, and the Traslados call above
                    // stores true. Both dictionaries are iterated, so a null one throws and rolls
                    // the invoice back.
                    InsertInvoiceTaxTotals(cnn, tran, invoiceId, false, invoice.Retenciones);

                    // If no sale matches this SaleId, zero rows change and the insert still
                    // commits.
                    SQLiteCommand cmdSale = new SQLiteCommand("UPDATE sales SET HasInvoice = 1 WHERE SaleId = @SaleId", cnn, tran);
                    cmdSale.Parameters.Add("@SaleId", DbType.Int32).Value = invoice.SaleId;
                    cmdSale.ExecuteNonQuery();

                    // CurrentFolio is the next folio to use.
                    SQLiteCommand cmdSerie = new SQLiteCommand("UPDATE invoice_series SET CurrentFolio = MAX(CurrentFolio, @Folio + 1) WHERE Serie = @Serie", cnn, tran);
                    // MAX keeps the counter from moving backwards. With CurrentFolio 10, storing
                    // folio 7 leaves it at 10, while storing folio 12 sets it to 13. A Serie
                    // missing from invoice_series updates nothing and is not an error.
                    cmdSerie.Parameters.Add("@Folio", DbType.Int32).Value = invoice.Folio;
                    cmdSerie.Parameters.Add("@Serie", DbType.String).Value = invoice.Serie;
                    cmdSerie.ExecuteNonQuery();

                    // InvoiceId and Status are set on the caller's object only after this commit
                    // succeeds. A failed insert therefore leaves invoice.InvoiceId unchanged.
                    tran.Commit();
                    invoice.InvoiceId = invoiceId;
                    invoice.Status = InvoiceStatus.SinTimbrar;
                    result = true;
                }
            }
            catch (Exception)
            {
                // The connection is closed in finally, and the undisposed work of the transaction
                // has already been rolled back by the using.
                result = false;
            }
            finally
            {
                cnn.Close();
            }
            return result;
        }

        /// <summary>
        /// Inserts one row per dictionary entry, with the key as Clave and the value as Importe.
        /// esTraslado records which dictionary the row came from. It uses the caller's connection
        /// and transaction, so these rows commit or roll back together with the invoice. An empty
        /// dictionary inserts nothing.
        /// </summary>
        private void InsertInvoiceTaxTotals(SQLiteConnection cnn, SQLiteTransaction tran, long invoiceId, bool esTraslado, Dictionary<string, double> totals)
        {
            foreach (KeyValuePair<string, double> total in totals)
            {
                SQLiteCommand command = new SQLiteCommand("INSERT INTO invoice_tax_totals (InvoiceId, EsTraslado, Clave, Importe) VALUES (@InvoiceId, @EsTraslado, @Clave, @Importe)", cnn, tran);
                command.Parameters.Add("@InvoiceId", DbType.Int64).Value = invoiceId;
                command.Parameters.Add("@EsTraslado", DbType.Boolean).Value = esTraslado;
                command.Parameters.Add("@Clave", DbType.String).Value = total.Key;
                command.Parameters.Add("@Importe", DbType.Double).Value = total.Value;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes back the fields that "Editar Factura" unlocks.
        /// </summary>
        public bool UpdateInvoiceInfo(Invoice invoice)
        {
            // Changes only header fields. Status, UUID, XML, PDF, amounts and conceptos stay as
            // stored. A null Client writes ClientId 0.
            return UpdateInvoice(invoice, "UPDATE invoices SET Serie = @Serie, Folio = @Folio, FechaExpedicion = @FechaExpedicion, ClientId = @ClientId, " +
                "UsoCFDI = @UsoCFDI, UsoCFDIDesc = @UsoCFDIDesc, FormaPago = @FormaPago, FormaPagoDesc = @FormaPagoDesc, " +
                "MetodoPago = @MetodoPago, MetodoPagoDesc = @MetodoPagoDesc, Correo = @Correo WHERE InvoiceId = @InvoiceId");
        }

        public bool SetStatusToInvoice(Invoice invoice)
        {
            // Writes invoice.Status as the caller has set it. The other bound parameters are not
            // named in this SQL.
            return UpdateInvoice(invoice, "UPDATE invoices SET Status = @Status WHERE InvoiceId = @InvoiceId");
        }

        /// <summary>
        /// Stores the result of a successful stamping.
        /// </summary>
        public bool SetInvoiceToSinged(Invoice invoice)
        {
            // Status is not set here: whatever invoice.Status holds is written, so the caller sets
            // the stamped status first. FechaTimbrado, UUID, XML, PDF and Correo come from the
            // object as well.
            return UpdateInvoice(invoice, "UPDATE invoices SET Status = @Status, UUID = @UUID, FechaTimbrado = @FechaTimbrado, XML = @XML, PDF = @PDF, Correo = @Correo WHERE InvoiceId = @InvoiceId");
        }

        /// <summary>
        /// Binds the full set of named parameters on every call, and each query uses only the ones
        /// it names, which lets one method serve all three updates. Returns true only when at least
        /// one row had this InvoiceId. An unknown id or any error gives false.
        /// </summary>
        private bool UpdateInvoice(Invoice invoice, string strQuery)
        {
            bool result = false;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand(strQuery, cnn);
                command.Parameters.Add("@InvoiceId", DbType.Int64).Value = invoice.InvoiceId;
                command.Parameters.Add("@Status", DbType.Int32).Value = (int)invoice.Status;
                command.Parameters.Add("@Serie", DbType.String).Value = invoice.Serie;
                command.Parameters.Add("@Folio", DbType.Int32).Value = invoice.Folio;
                command.Parameters.Add("@FechaExpedicion", DbType.DateTime).Value = invoice.FechaExpedicion;
                // Unlike InsertInvoice, a null client is written as ClientId 0 instead of
                // throwing.
                command.Parameters.Add("@ClientId", DbType.Int32).Value = invoice.Client == null ? 0 : invoice.Client.ClientId;
                command.Parameters.Add("@UsoCFDI", DbType.String).Value = invoice.UsoCFDI?.ClaveSAT;
                command.Parameters.Add("@UsoCFDIDesc", DbType.String).Value = invoice.UsoCFDI?.Descripcion;
                command.Parameters.Add("@FormaPago", DbType.String).Value = invoice.FormaPago?.ClaveSAT;
                command.Parameters.Add("@FormaPagoDesc", DbType.String).Value = invoice.FormaPago?.Descripcion;
                command.Parameters.Add("@MetodoPago", DbType.String).Value = invoice.MetodoPago?.ClaveSAT;
                command.Parameters.Add("@MetodoPagoDesc", DbType.String).Value = invoice.MetodoPago?.Descripcion;
                command.Parameters.Add("@Correo", DbType.String).Value = invoice.Correo;
                command.Parameters.Add("@UUID", DbType.String).Value = invoice.UUID;
                command.Parameters.Add("@FechaTimbrado", DbType.DateTime).Value = invoice.FechaTimbrado;
                command.Parameters.Add("@XML", DbType.String).Value = invoice.XML;
                command.Parameters.Add("@PDF", DbType.String).Value = invoice.PDF;

                // ExecuteNonQuery returns the number of rows changed, so a missing InvoiceId
                // yields 0 and therefore false.
                result = command.ExecuteNonQuery() > 0;
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                cnn.Close();
            }
            return result;
        }

        public Invoice GetInvoiceById(long invoiceId)
        {
            // Looks up by primary key, so at most one invoice can match.
            return GetInvoice("InvoiceId", invoiceId);
        }

        /// <summary>
        /// The sale's latest invoice.
        /// </summary>
        public Invoice GetInvoiceFromSaleId(int saleId)
        {
            // The sale id widens to long for the shared lookup. The ORDER BY InvoiceId DESC LIMIT
            // 1 in GetInvoice is what picks the latest invoice when a sale has several.
            return GetInvoice("SaleId", saleId);
        }

        /// <summary>
        /// Loads a stored invoice whole: header, client, conceptos with their taxes, the summed
        /// taxes, and the issuer's fiscal data from the fiscal store. Null when there is none.
        /// </summary>
        private Invoice GetInvoice(string keyColumn, long id)
        {
            // invoice stays null unless a row is read. clientId is kept apart because the client
            // is loaded only after this connection closes.
            Invoice invoice = null;
            int clientId = 0;
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                // keyColumn is InvoiceId or SaleId, never user text.
                SQLiteCommand command = new SQLiteCommand("SELECT " +
                    "   InvoiceId, SaleId, ClientId, Serie, Folio, FechaExpedicion, SubTotal, Descuento, Total, TotalTraslados, TotalRetenciones, " +
                    "   UsoCFDI, UsoCFDIDesc, FormaPago, FormaPagoDesc, MetodoPago, MetodoPagoDesc, UUID, Status, FechaTimbrado, FechaCancelacion, " +
                    "   Correo, XML, PDF " +
                    "FROM invoices WHERE " + keyColumn + " = @Id ORDER BY InvoiceId DESC LIMIT 1", cnn);
                // Bound as Int64 for both key columns.
                command.Parameters.Add("@Id", DbType.Int64).Value = id;

                SQLiteDataReader rdr = command.ExecuteReader();
                // LIMIT 1 makes this loop run at most once.
                while (rdr.Read())
                {
                    invoice = new Invoice();
                    // The three catalog objects are created before any column is read. They are
                    // therefore non-null even when their columns are NULL, and only their fields
                    // stay at defaults.
                    invoice.UsoCFDI = new UsoCFDI();
                    invoice.FormaPago = new FormaPago();
                    invoice.MetodoPago = new MetodoPago();
                    try { invoice.InvoiceId = rdr.GetInt64(0); } catch (Exception) { }
                    try { invoice.SaleId = rdr.GetInt32(1); } catch (Exception) { }
                    try { clientId = rdr.GetInt32(2); } catch (Exception) { }
                    try { invoice.Serie = rdr.GetString(3); } catch (Exception) { }
                    try { invoice.Folio = rdr.GetInt32(4); } catch (Exception) { }
                    try { invoice.FechaExpedicion = rdr.GetDateTime(5); } catch (Exception) { }
                    try { invoice.SubTotal = rdr.GetDouble(6); } catch (Exception) { }
                    try { invoice.Descuento = rdr.GetDouble(7); } catch (Exception) { }
                    try { invoice.Total = rdr.GetDouble(8); } catch (Exception) { }
                    try { invoice.TotalTraslados = rdr.GetDouble(9); } catch (Exception) { }
                    try { invoice.TotalRetenciones = rdr.GetDouble(10); } catch (Exception) { }
                    try { invoice.UsoCFDI.ClaveSAT = rdr.GetString(11); } catch (Exception) { }
                    try { invoice.UsoCFDI.Descripcion = rdr.GetString(12); } catch (Exception) { }
                    try { invoice.FormaPago.ClaveSAT = rdr.GetString(13); } catch (Exception) { }
                    try { invoice.FormaPago.Descripcion = rdr.GetString(14); } catch (Exception) { }
                    try { invoice.MetodoPago.ClaveSAT = rdr.GetString(15); } catch (Exception) { }
                    try { invoice.MetodoPago.Descripcion = rdr.GetString(16); } catch (Exception) { }
                    try { invoice.UUID = rdr.GetString(17); } catch (Exception) { }
                    // The stored integer is cast straight to InvoiceStatus without a range check.
                    try { invoice.Status = (InvoiceStatus)rdr.GetInt32(18); } catch (Exception) { }
                    // An invoice not yet stamped or cancelled has NULL here, so GetDateTime throws
                    // and the date stays at its default.
                    try { invoice.FechaTimbrado = rdr.GetDateTime(19); } catch (Exception) { }
                    try { invoice.FechaCancelacion = rdr.GetDateTime(20); } catch (Exception) { }
                    try { invoice.Correo = rdr.GetString(21); } catch (Exception) { }
                    try { invoice.XML = rdr.GetString(22); } catch (Exception) { }
                    try { invoice.PDF = rdr.GetString(23); } catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }

            // The related data is loaded only when a header was found, after the header connection
            // has closed. Each helper opens its own connection.
            if (invoice != null)
            {
                try
                {
                    // If GetClient throws, the invoice gets a placeholder client carrying only the
                    // stored id.
                    invoice.Client = GetClient(clientId);
                }
                catch (Exception)
                {
                    invoice.Client = new Clients { ClientId = clientId };
                }
                // Both helpers add into the invoice's existing collections and swallow their own
                // errors. An invoice can therefore come back with its header but fewer conceptos
                // or totals than are stored.
                GetInvoiceProducts(invoice);
                GetInvoiceTaxTotals(invoice);
                invoice.InformacionFiscal = GetInformacionFiscal();
            }
            return invoice;
        }

        /// <summary>
        /// The issuer's fiscal data as PosInformacionFiscal saved it.
        /// </summary>
        public InformacionFiscal GetInformacionFiscal()
        {
            // Builds a new object on each call, reading every key separately through
            // GetInformacionFiscalProperty.
            return new InformacionFiscal
            {
                RFC = GetInformacionFiscalProperty("FacturacionRFC"),
                Nombre = GetInformacionFiscalProperty("FacturacionNombre"),
                RegimenFiscal = GetInformacionFiscalProperty("FacturacionRegimenFiscal"),
                CodigoPostal = GetInformacionFiscalProperty("FacturacionCodigoPostal"),
                ArchivoCer = GetInformacionFiscalProperty("FacturacionArchivoCer"),
                ArchivoKey = GetInformacionFiscalProperty("FacturacionArchivoKey"),
                ClaveCSD = GetInformacionFiscalProperty("FacturacionClaveCSD"),
                FacturacionLogo = GetInformacionFiscalProperty("FacturacionLogo"),
                // PosInformacionFiscal uses the RFC as the stamping user.
                UsuarioTimbrado = GetInformacionFiscalProperty("FacturacionRFC"),
                ClaveTimbrado = GetInformacionFiscalProperty("FacturacionClave")
            };
        }

        /// <summary>
        /// Loads conceptos and their taxes with a single LEFT JOIN. Ordering by product id, then
        /// tax id, keeps all rows of one concepto together. For example, product 5 with taxes 11
        /// and 12 plus product 6 with no tax gives the rows (5,11), (5,12), (6,NULL). That becomes
        /// two conceptos: the first holds two taxes, the second an empty list.
        /// </summary>
        private void GetInvoiceProducts(Invoice invoice)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand("SELECT " +
                    "   invoice_products.InvoiceProductId, NoIdentificacion, Cantidad, Descripcion, ClaveProdServ, ClaveUnidad, ValorUnitario, Descuento, invoice_products.Importe, " +
                    "   invoice_taxes.EsTraslado, invoice_taxes.Base, invoice_taxes.Impuesto, invoice_taxes.ImpuestoNombre, invoice_taxes.TipoFactor, invoice_taxes.TasaCuota, invoice_taxes.Importe, " +
                    "   invoice_taxes.InvoiceTaxId " +
                    "FROM invoice_products " +
                    "LEFT JOIN invoice_taxes ON invoice_taxes.InvoiceProductId = invoice_products.InvoiceProductId " +
                    "WHERE invoice_products.InvoiceId = @InvoiceId " +
                    "ORDER BY invoice_products.InvoiceProductId, invoice_taxes.InvoiceTaxId", cnn);
                command.Parameters.Add("@InvoiceId", DbType.Int64).Value = invoice.InvoiceId;

                InvoiceProduct concepto = null;
                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    // Unlike the other reads, this one has no try of its own. If it throws, the
                    // outer catch ends the loop and the conceptos added so far are kept.
                    long invoiceProductId = rdr.GetInt64(0);
                    // A new concepto starts whenever the product id changes from the previous row.
                    // This depends on the ORDER BY: without it, one product's rows could be split
                    // into duplicate conceptos.
                    if (concepto == null || concepto.InvoiceProductId != invoiceProductId)
                    {
                        concepto = new InvoiceProduct();
                        concepto.InvoiceProductId = invoiceProductId;
                        concepto.Impuestos = new List<InvoiceTax>();
                        try { concepto.NoIdentificacion = rdr.GetString(1); } catch (Exception) { }
                        try { concepto.Cantidad = rdr.GetDouble(2); } catch (Exception) { }
                        try { concepto.Descripcion = rdr.GetString(3); } catch (Exception) { }
                        try { concepto.ClaveProdServ = rdr.GetString(4); } catch (Exception) { }
                        try { concepto.ClaveUnidad = rdr.GetString(5); } catch (Exception) { }
                        try { concepto.ValorUnitario = rdr.GetDouble(6); } catch (Exception) { }
                        try { concepto.Descuento = rdr.GetDouble(7); } catch (Exception) { }
                        try { concepto.Importe = rdr.GetDouble(8); } catch (Exception) { }
                        // The concepto is added as soon as it is created. Later rows with the same
                        // id add their taxes to this same object through the shared reference.
                        invoice.Conceptos.Add(concepto);
                    }
                    // A concepto without taxes comes once, with NULL tax columns.
                    if (rdr.IsDBNull(16))
                    {
                        // Column 16 is InvoiceTaxId. Testing it tells a concepto with no tax apart
                        // from a real tax row whose other columns are NULL.
                        continue;
                    }
                    // The tax takes the product id from this row. Its own fields are read one by
                    // one, so a NULL column leaves only that field at its default.
                    InvoiceTax tax = new InvoiceTax { InvoiceProductId = invoiceProductId };
                    try { tax.EsTraslado = rdr.GetBoolean(9); } catch (Exception) { }
                    try { tax.Base = rdr.GetDouble(10); } catch (Exception) { }
                    try { tax.Impuesto = rdr.GetString(11); } catch (Exception) { }
                    try { tax.ImpuestoNombre = rdr.GetString(12); } catch (Exception) { }
                    try { tax.TipoFactor = rdr.GetString(13); } catch (Exception) { }
                    try { tax.TasaCuota = rdr.GetDouble(14); } catch (Exception) { }
                    try { tax.Importe = rdr.GetDouble(15); } catch (Exception) { }
                    concepto.Impuestos.Add(tax);
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Puts each stored total back into Traslados or Retenciones according to EsTraslado, keyed
        /// by Clave. The indexer overwrites, so if the same Clave appears twice with 10 and then 5,
        /// the value kept is 5. ORDER BY rowid makes the later inserted row the one that wins.
        /// </summary>
        private void GetInvoiceTaxTotals(Invoice invoice)
        {
            SQLiteConnection cnn = new SQLiteConnection();
            try
            {
                cnn.ConnectionString = _sConnectionString;
                cnn.Open();

                SQLiteCommand command = new SQLiteCommand("SELECT EsTraslado, Clave, Importe FROM invoice_tax_totals WHERE InvoiceId = @InvoiceId ORDER BY rowid", cnn);
                command.Parameters.Add("@InvoiceId", DbType.Int64).Value = invoice.InvoiceId;

                SQLiteDataReader rdr = command.ExecuteReader();
                while (rdr.Read())
                {
                    try
                    {
                        // A failure on any single row, including a null target dictionary, is
                        // caught here. That row is skipped and the loop goes on.
                        Dictionary<string, double> totals = rdr.GetBoolean(0) ? invoice.Traslados : invoice.Retenciones;
                        totals[rdr.GetString(1)] = rdr.GetDouble(2);
                    }
                    catch (Exception) { }
                }
            }
            catch { }
            finally
            {
                cnn.Close();
            }
        }

        #endregion
    }
}
