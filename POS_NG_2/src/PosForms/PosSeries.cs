/*
 * Lists the stored invoice series in a grid and lets the user add a new one or edit the selected
 * one in the gbSerie panel. New and Edit both load _serie and then call MostrarSerie to fill and
 * enable the panel. Save validates the text, inserts or updates according to SerieId, clears the
 * panel through the Cancel handler and reloads the grid. _serie is the state these handlers share,
 * and Cancel sets it back to null.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.DBManage;
using POS_NG_2.GenericClass;
using Telerik.WinControls.UI;

namespace POS_NG_2.PosForms
{
    /// <summary>
    /// Invoice series: each with the next folio PosInvoice gives; add a serie or edit one.
    /// </summary>
    public partial class PosSeries : ShapedForm
    {
        /// <summary>
        /// Database access used both to read the series list and to save a serie.
        /// </summary>
        private readonly dbControl _objDbControl;
        /// <summary>
        /// The serie being edited; a new one has SerieId 0.
        /// </summary>
        private InvoiceSerie _serie;

        /// <summary>
        /// InitializeComponent must run before CargarSeries, because CargarSeries binds gvSeries.
        /// </summary>
        public PosSeries(dbControl objDbControl)
        {
            _objDbControl = objDbControl;
            InitializeComponent();
            CargarSeries();
        }

        /// <summary>
        /// Builds a new DataTable on every call, so the grid shows the database state after each
        /// save. SerieId is kept as a column so Edit can find the record.
        /// </summary>
        private void CargarSeries()
        {
            DataTable dtSeries = new DataTable();
            dtSeries.Columns.Add("SerieId", typeof(int));
            dtSeries.Columns.Add("Serie");
            dtSeries.Columns.Add("Folio siguiente", typeof(int));
            foreach (InvoiceSerie serie in _objDbControl.Db.GetInvoiceSeries())
            {
                dtSeries.Rows.Add(serie.SerieId, serie.Serie, serie.CurrentFolio);
            }
            gvSeries.DataSource = dtSeries;
            // The column only exists once the grid is bound, so it is hidden after DataSource is
            // set.
            gvSeries.Columns["SerieId"].IsVisible = false;
        }

        private void btnNuevaSerie_Click(object sender, EventArgs e)
        {
            // SerieId keeps its default of 0, which makes Save choose the insert path.
            _serie = new InvoiceSerie { CurrentFolio = 1 };
            MostrarSerie();
        }

        private void btnEditarSerie_Click(object sender, EventArgs e)
        {
            // With no row selected there is nothing to edit.
            if (gvSeries.SelectedRows.Count == 0)
            {
                return;
            }
            int serieId = Convert.ToInt32(gvSeries.SelectedRows[0].Cells["SerieId"].Value);
            // Reads the record again from the database by the hidden id instead of using the grid
            // cells. FirstOrDefault gives null when no serie has that id, and then the panel is
            // not shown.
            _serie = _objDbControl.Db.GetInvoiceSeries().FirstOrDefault(s => s.SerieId == serieId);
            if (_serie != null)
            {
                MostrarSerie();
            }
        }

        private void gvSeries_DoubleClick(object sender, EventArgs e)
        {
            // A double-click behaves exactly like the Edit button.
            btnEditarSerie_Click(sender, e);
        }

        /// <summary>
        /// Callers must set _serie before calling this.
        /// </summary>
        private void MostrarSerie()
        {
            tbSerie.Text = _serie.Serie;
            seFolio.Value = _serie.CurrentFolio;
            gbSerie.Enabled = true;
            tbSerie.Focus();
        }

        private void btnGuardarSerie_Click(object sender, EventArgs e)
        {
            // The text is normalised before it is checked; for example " a1 " becomes "A1".
            string serie = tbSerie.Text.Trim().ToUpper();
            if (string.IsNullOrEmpty(serie))
            {
                MessageBox.Show(this, "Debe escribir la serie", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbSerie.Focus();
                return;
            }
            _serie.Serie = serie;
            _serie.CurrentFolio = (int)seFolio.Value;
            // SerieId 0 marks a serie that has not been stored yet.
            bool guardada = _serie.SerieId == 0
                ? _objDbControl.Db.InsertInvoiceSerie(_serie)
                : _objDbControl.Db.UpdateInvoiceSerie(_serie);
            if (!guardada)
            {
                MessageBox.Show(this, "No se pudo guardar la serie, revise que no exista ya", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reuses Cancel to clear and disable the panel before the grid is refreshed.
            btnCancelarSerie_Click(sender, e);
            CargarSeries();
        }

        private void btnCancelarSerie_Click(object sender, EventArgs e)
        {
            _serie = null;
            tbSerie.Clear();
            seFolio.Value = 1;
            gbSerie.Enabled = false;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form without saving.
        /// </summary>
        private void PosSeries_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
