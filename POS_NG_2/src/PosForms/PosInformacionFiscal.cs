/*
 * Lets the user edit the point of sale's fiscal invoicing settings and writes them back to the
 * shared dbControl: RFC, name, person type, tax regime, postal code, CSD certificate, key and
 * password, logo and stamping password. The constructor loads the regime list into
 * InvoiceTools._listaRegimenFiscal. The person-type handler filters that list to fill the regime
 * dropdown, and the accept handler reads the chosen regime back from the selected item's value.
 * When data already exists the fields start locked and the bottom button reads Modificar. Pressing
 * it unlocks the group, whose EnabledChanged handler turns the same button into Eliminar, so a
 * second press asks to delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using POS_NG_2.GenericClass;
using POS_NG_2.DBManage;
using POS_NG_2.DBManage.MultiFacturas;
using System.Text.RegularExpressions;
using System.IO;

namespace POS_NG_2.PosForms
{
    public partial class PosInformacionFiscal : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Stays false until the fields group becomes enabled; it decides whether the bottom button
        /// unlocks the fields or deletes the stored data.
        /// </summary>
        private bool _eliminar = false;
        private dbControl _objDbControl;

        public PosInformacionFiscal(dbControl objDbControl)
        {
            InitializeComponent();
            _objDbControl = objDbControl;
            // Must run before the dropdown is set below, because changing
            // rddlTipoPersona.SelectedIndex can raise rddlTipoPersona_SelectedIndexChanged, which
            // filters this list.
            InvoiceTools._listaRegimenFiscal = InvoiceTools.DBSAT().GetRegimenesFiscales();
            bool exist = _objDbControl.CheckInformacionFiscal();

            // With no stored data the group goes from disabled to enabled, which raises
            // rgbDatosFacturacion_EnabledChanged, setting _eliminar, enabling Aceptar and showing
            // the button; the next line then hides the button again, so this order matters.
            rgbDatosFacturacion.Enabled = !exist;
            rbtnEliminar.Visible = exist;

            rtbRfc.Text = _objDbControl.FacturacionRFC;
            rtbNombreFiscal.Text = _objDbControl.FacturacionNombre;
            // "X" maps to no selection (-1), "F" to index 0 (Persona Física) and any other value
            // to index 1 (Persona Moral).
            rddlTipoPersona.SelectedIndex = _objDbControl.FacturacionTipoPersona == "X" ? -1 : _objDbControl.FacturacionTipoPersona == "F" ? 0 : 1;
            rtbCer.Text = _objDbControl.FacturacionArchivoCer;
            rtbKey.Text = _objDbControl.FacturacionArchivoKey;
            rtbPassCSD.Text = _objDbControl.FacturacionClaveCSD;
            rtbLogo.Text = _objDbControl.FacturacionRutaLogo;
            rtbClaveTimbrado.Text = _objDbControl.FacturacionClave;
            rmebCP.Text = _objDbControl.FacturacionCodigoPostal;

            if (exist)
            {
                // _eliminar is still false here, so the first click on this Modificar button only
                // unlocks the fields.
                rbtnEliminar.Visible = true;
                rbtnEliminar.Text = "&Modificar";
                rbtnEliminar.ImageKey = "edit";
                // The index is taken within the same filtered sublist the dropdown was filled
                // from, so it matches the dropdown position; for example, a regime that is the
                // third física entry gives index 2. With no person type selected, no regime is
                // selected.
                var regimenSat = InvoiceTools._listaRegimenFiscal
                    .Where(r => r.ClaveSAT == _objDbControl.FacturacionRegimenFiscal).FirstOrDefault();
                if (regimenSat != null)
                {
                    switch (rddlTipoPersona.SelectedIndex)
                    {
                        case 0:
                            rddlRegimenFiscal.SelectedIndex = InvoiceTools._listaRegimenFiscal.Where(reg => reg.PersonaFisica).ToList().IndexOf(regimenSat);
                            break;
                        case 1:
                            rddlRegimenFiscal.SelectedIndex = InvoiceTools._listaRegimenFiscal.Where(reg => reg.PersonaMoral).ToList().IndexOf(regimenSat);
                            break;
                    }
                    
                }
            }
        }

        private void rddlTipoPersona_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Clearing first makes a type change replace the list instead of appending; a
            // selection of -1 leaves it empty. Each item carries its RegimenFiscal as Value, which
            // rbAceptar_Click casts back to read ClaveSAT.
            rddlRegimenFiscal.Items.Clear();

            switch (rddlTipoPersona.SelectedIndex)
            {
                case 0:
                    rddlRegimenFiscal.Items.AddRange(InvoiceTools._listaRegimenFiscal.Where(regimen => regimen.PersonaFisica)
                                       .Select(regimen => new Telerik.WinControls.UI.RadListDataItem(regimen.Descripcion, regimen))
                                       .ToArray());
                    break;
                case 1:
                    rddlRegimenFiscal.Items.AddRange(InvoiceTools._listaRegimenFiscal.Where(regimen => regimen.PersonaMoral)
                                        .Select(regimen => new Telerik.WinControls.UI.RadListDataItem(regimen.Descripcion, regimen))
                                        .ToArray());

                    break;
            }
        }

        private void rbAceptar_Click(object sender, EventArgs e)
        {
            // Checks run in order; each failure shows a warning and returns, leaving the dialog
            // open with nothing saved.
            if (!Regex.Match(rtbRfc.Text, InvoiceTools.RegexRFC).Success)
            {
                MessageBox.Show(this, "Revise que el RFC esté bien escrito", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The trimmed text is written back, so a name of only spaces fails the check below.
            rtbNombreFiscal.Text = rtbNombreFiscal.Text.Trim();
            if (string.IsNullOrEmpty(rtbNombreFiscal.Text) || string.IsNullOrWhiteSpace(rtbNombreFiscal.Text))
            {
                MessageBox.Show(this, "Debe ingresar su nombre fiscal", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (rddlTipoPersona.SelectedIndex < 0)
            {
                MessageBox.Show(this, "Debe seleccionar un tipo de persona fiscal", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (rddlRegimenFiscal.SelectedIndex < 0)
            {
                MessageBox.Show(this, "Debe seleccionar el régimen en el que esta inscrito.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (rtbCer.Text == string.Empty)
            {
                MessageBox.Show(this, "Debe seleccionar su archivo de clave pública.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (rtbCer.Text != _objDbControl.FacturacionArchivoCer)
            {
                // A certificate whose path differs from the stored one is copied into the SAT
                // folder under its own file name, replacing any file of that name; for example,
                // C:\x\a.cer becomes _satFolder\a.cer and the box then shows that path. A path
                // already equal to the copy is left alone.
                string archivoCertif = new FileInfo(rtbCer.Text).Name;
                string archivoCertifCopy = InvoiceTools._satFolder + @"\" + archivoCertif;
                if (rtbCer.Text != archivoCertifCopy)
                {
                    if (File.Exists(archivoCertifCopy))
                    {
                        File.Delete(archivoCertifCopy);
                    }
                    File.Copy(rtbCer.Text, archivoCertifCopy);
                    rtbCer.Text = archivoCertifCopy;
                }
                
            }
            if (rtbKey.Text == string.Empty)
            {
                MessageBox.Show(this, "Debe seleccionar su archivo de clave privada.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (rtbKey.Text != _objDbControl.FacturacionArchivoKey)
            {
                // Same copy rule as the certificate, applied to the private key.
                string archivoKey = new FileInfo(rtbKey.Text).Name;
                string archivoKeyCopy = InvoiceTools._satFolder + @"\" + archivoKey;
                if (rtbKey.Text != archivoKeyCopy)
                {
                    if (File.Exists(archivoKeyCopy))
                    {
                        File.Delete(archivoKeyCopy);
                    }
                    File.Copy(rtbKey.Text, archivoKeyCopy);
                    rtbKey.Text = archivoKeyCopy;
                }

            }

            // The certificate and key copies above already happened, so a failure here leaves the
            // boxes pointing at the copies; on the next press each path equals its copy target and
            // no second copy is made.
            if (string.IsNullOrEmpty(rtbPassCSD.Text) || string.IsNullOrWhiteSpace(rtbPassCSD.Text))
            {
                MessageBox.Show(this, "Debe especificar la contraseña de su certificado de sello digital CSD.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rtbPassCSD.Focus();
                return;
            }

            if (string.IsNullOrEmpty(rtbClaveTimbrado.Text) || string.IsNullOrWhiteSpace(rtbClaveTimbrado.Text))
            {
                MessageBox.Show(this, "Debe especificar su contraseña de timbrado.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rtbClaveTimbrado.Focus();
                return;
            }

            // The logo is handled only when the box is not blank and differs from the stored path;
            // a blank logo leaves the stored logo values untouched.
            if (!string.IsNullOrEmpty(rtbLogo.Text) && !(string.IsNullOrWhiteSpace(rtbLogo.Text)) && rtbLogo.Text != _objDbControl.FacturacionRutaLogo)
            {
                string archivoLogoFinal = new FileInfo(rtbLogo.Text).Name;
                string archivoLogoCopy = InvoiceTools._satFolder + @"\" + archivoLogoFinal;

                // A logo picked from the SAT folder is already in place and is not copied onto
                // itself. A failed copy stops the save, keeping the previous logo and its path.
                try
                {
                    if (new FileInfo(rtbLogo.Text).DirectoryName != InvoiceTools._satFolder)
                    {
                        if (File.Exists(archivoLogoCopy))
                        {
                            File.Delete(archivoLogoCopy);
                        }
                        File.Copy(rtbLogo.Text, archivoLogoCopy);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "No se pudo copiar el logo: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The previous logo file is removed once the new one is in place, and the new path
                // is recorded.
                if (File.Exists(_objDbControl.FacturacionRutaLogo) && _objDbControl.FacturacionRutaLogo != archivoLogoCopy)
                {
                    File.Delete(_objDbControl.FacturacionRutaLogo);
                }
                _objDbControl.FacturacionRutaLogo = archivoLogoCopy;

                // The encoding reads rtbLogo.Text, which still holds the picked source path rather
                // than the copy; the value returned by mfpdf.subirImagen is stored as
                // FacturacionLogo.
                string logoB64 = InvoiceTools.FileToBase64(this.rtbLogo.Text);
                string logoLink = mfpdf.subirImagen(logoB64);
                _objDbControl.FacturacionLogo = logoLink;
            }

            _objDbControl.FacturacionRFC = rtbRfc.Text;
            _objDbControl.FacturacionNombre = rtbNombreFiscal.Text.Trim();
            // The earlier index check ensures an item is selected, and its Value was set to a
            // RegimenFiscal when the list was filled.
            _objDbControl.FacturacionRegimenFiscal = ((RegimenFiscal)rddlRegimenFiscal.SelectedItem.Value).ClaveSAT;
            // Index 0 stores "F" and index 1 stores "M"; -1 cannot reach here because of the check
            // above.
            _objDbControl.FacturacionTipoPersona = rddlTipoPersona.SelectedIndex == 0 ? "F" : "M";
            _objDbControl.FacturacionArchivoCer = rtbCer.Text;
            _objDbControl.FacturacionArchivoKey = rtbKey.Text;
            _objDbControl.FacturacionClaveCSD = rtbPassCSD.Text;
            _objDbControl.FacturacionClave = rtbClaveTimbrado.Text;
            _objDbControl.FacturacionCodigoPostal = rmebCP.Text;

            // The OK result is set after all fields are written to _objDbControl.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void rbtnEliminar_Click(object sender, EventArgs e)
        {
            if (!_eliminar)
            {
                rgbDatosFacturacion.Enabled = true;

            }
            else
            {
                if (MessageBox.Show(this, "¿Está seguro de querer eliminar su información fiscal?\r\nUna vez hecho esto no podrá emitir facturas.", Application.ProductName,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The && chain stops at the first deletion that returns false, so the keys
                    // after it are kept. All succeeding closes with Retry; any failure closes with
                    // Ignore, which lets the caller tell the two apart.
                    if (_objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionClave") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionRFC") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionNombre") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionTipoPersona") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionArchivoCer") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionArchivoKey") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionClaveCSD") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionRutaLogo") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionLogo") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionRegimenFiscal") &&
                        _objDbControl.Db.DeleteInformacionFiscalProperty("FacturacionCodigoPostal")
                        )
                    {
                        DialogResult = DialogResult.Retry;
                        Close();
                    }
                    else
                    {
                        DialogResult = DialogResult.Ignore;
                        Close();
                    } 

                }

            }

        }

        /// <summary>
        /// Both the certificate and the key buttons use this handler; sender picks the filter and
        /// the target box. Because ofdCSD is also used for the logo, its filter is reset on every
        /// call.
        /// </summary>
        private void rbtnCer_Click(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox rtb = null;
            if (sender == rbtnCer)
            {
                ofdCSD.Filter = "Llave pública|*.cer";
                rtb = rtbCer;
            }
            if (sender == rbtnKey)
            {
                ofdCSD.Filter = "Llave privada|*.key";
                rtb = rtbKey;
            }

            if (ofdCSD.ShowDialog(this) == DialogResult.OK)
            {
                // Only the path text is set here; copying into the SAT folder waits for
                // rbAceptar_Click.
                rtb.Text = ofdCSD.FileName;
            }
        }

        /// <summary>
        /// Only enabling the group has an effect: it switches the bottom button to delete mode and
        /// enables Aceptar. Disabling changes nothing.
        /// </summary>
        private void rgbDatosFacturacion_EnabledChanged(object sender, EventArgs e)
        {
            if (rgbDatosFacturacion.Enabled)
            {
                _eliminar = true;
                rbtnEliminar.Visible = true;
                rbtnEliminar.Text = "&Eliminar";
                rbtnEliminar.ImageKey = "eraser";
                rbAceptar.Enabled = true;
            }
        }

        private void rbtnLogo_Click(object sender, EventArgs e)
        {
            // Reuses ofdCSD with an image filter; the chosen path is copied and uploaded only when
            // Aceptar is pressed.
            ofdCSD.Filter = "Imagen|*.jpg;*.jpeg;*.gif;*.png";
            if (ofdCSD.ShowDialog(this) == DialogResult.OK)
            {
                rtbLogo.Text = ofdCSD.FileName;
            }
        }

        private void rtbRfc_TextChanged(object sender, EventArgs e)
        {
            // Keeps the read-only Usuario box equal to the RFC as it is typed.
            rtbUsuario.Text = rtbRfc.Text;
        }

        private void radGroupBox2_Click(object sender, EventArgs e)
        {

        }

    }
}
