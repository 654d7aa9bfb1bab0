/*
 * Checks the data layer against a real SQLite file. The constructor creates a unique temporary
 * folder and opens a database in it through dbControl. Each test adds rows with the helpers and
 * reads them back. Dispose clears the connection pools before deleting the folder, and xUnit
 * builds a new instance for each test.
 */
using System;
using System.IO;
using System.Linq;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Xunit;

namespace POS_NG_2.Tests.Data
{
    /// <summary>
    /// Each test opens a new database file through dbControl, as the program does, so the schema
    /// and the seed come from the program's own code.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps parallel or leftover runs from sharing one database
        /// file.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "posdb_" + Guid.NewGuid().ToString("N"));
        readonly dbControl control;
        DbsqLiteManage Db => control.Db;

        public DataLayerTests()
        {
            Directory.CreateDirectory(dir);
            control = new dbControl(Path.Combine(dir, "pos.sqlite"));
        }

        public void Dispose()
        {
            // Pooled connections can keep the file open, and an open file blocks Directory.Delete,
            // so the pools are cleared first. An IOException on delete is swallowed so a leftover
            // lock does not fail the test.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        Products AddProduct(string name, double price, double stock)
        {
            // The barcode is "750100" followed by the name's length, so "Galletas" gives
            // "7501008". The cost is half the price and the SAT keys are empty. The product is
            // read back by id so the test works with the stored values.
            int id = Db.InsertProduct(new Products("750100" + name.Length, name, price / 2, price) { QtyStored = stock, PrecioNeto = price, ClaveProdServ = "", ClaveUnidad = "" });
            Assert.True(id > 0);
            return Db.GetProductDataComplete(id);
        }

        /// <summary>
        /// One char sets both flags: 'T' marks the tax as Traslado and 'R' as Retencion.
        /// </summary>
        internal static ImpuestoProducto Tax(char tipo, string clave, string nombre, double tasa, double importe)
        {
            return new ImpuestoProducto
            {
                Tipo = tipo, TasaCuota = tasa, Importe = importe,
                Impuesto = new TasaOCuota
                {
                    Impuesto = new Impuesto { ClaveSAT = clave, Nombre = nombre },
                    TipoFactor = new TipoFactor { TipoFactorId = 1, Nombre = "Tasa" },
                    ValorFijo = tasa, Traslado = tipo == 'T', Retencion = tipo == 'R'
                }
            };
        }

        [Fact]
        public void ProductTaxes_ReadBack_AndASecondSaveReplacesTheSet()
        {
            var product = AddProduct("Galletas", 116, 5);
            var taxes = new ProductTaxes { Producto = product };
            taxes.Impuestos.Add(Tax('T', "002", "IVA", 0.16, 16));
            taxes.Impuestos.Add(Tax('R', "001", "ISR", 0.10, 10));
            Assert.True(Db.InsertImpuestosProducto(taxes));

            var read = new ProductTaxes { Producto = product, Impuestos = Db.GetProductsTaxes(product.ProductId) };
            // InvariantCulture writes 0.16 with a dot on any locale. The expected text fixes the
            // order the rows are read back in and shows that 0.10 reads back as 0.1.
            Assert.Equal("T002IVA0.16|R001ISR0.1", string.Join("|", read.Impuestos.Select(i => i.Tipo + i.Impuesto.Impuesto.ClaveSAT + i.Impuesto.Impuesto.Nombre + i.TasaCuota.ToString(System.Globalization.CultureInfo.InvariantCulture))));
            // ProductIVA is checked for one unit, so Quantity is set before ProductsSale is built
            // from the read taxes.
            product.Quantity = 1;
            Assert.Equal(16, new ProductsSale(read).ProductIVA, 6);   // IVA is the 'T' tax with clave 002

            // Dropping the ISR line and saving again must leave only IVA stored, so
            // InsertImpuestosProducto replaces the product's set rather than adding to it.
            taxes.Impuestos.RemoveAt(1);
            Assert.True(Db.InsertImpuestosProducto(taxes));
            Assert.Equal("002", Db.GetProductsTaxes(product.ProductId).Single().Impuesto.Impuesto.ClaveSAT);
        }
    }
}
