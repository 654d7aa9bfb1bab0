/*
 * Shows one button per electronic-product category and returns the clicked category's id through
 * CategoryId and DialogResult OK. The constructor builds the path of the category image folder and
 * then creates the buttons, so both happen before the form is shown. Each button carries its
 * category id in Name, which the shared click handler parses back.
 */
using POS_NG_2.DBManage;
using System;
using System.IO;
using System.Windows.Forms;

namespace POS_NG_2.PosForms
{
    public partial class PosVirtualProductsCategories : Telerik.WinControls.UI.ShapedForm
    {
        private readonly dbControl _objDbControl;
        private readonly string _sCurrentDirectory;
        private string _PathSystemImagesCategories;

        public int CategoryId { get; set; }

        public PosVirtualProductsCategories(dbControl objDbControl, string sCurrentDirectory)
        {
            _objDbControl = objDbControl;
            _sCurrentDirectory = sCurrentDirectory;
            InitializeComponent();

            // Images are looked up as CategoryId.png under Images/Categories in the given
            // directory.
            _PathSystemImagesCategories = Path.Combine(_sCurrentDirectory, "Images", "Categories");
             
            // Runs after InitializeComponent because the buttons are added to radScrollablePanel1,
            // which it creates.
            DrawButtons();
        }

        private void DrawButtons()
        {
            var elCategories = _objDbControl.Db.GetElProdCategories();
            var currentTabIndex = 1;
            var columnX = 1;
            var posX = 18;
            var posY = 17;

            foreach(var item in elCategories)
            {
                var radButton = new Telerik.WinControls.UI.RadButton();
                radButton.Name = item.CategoryId.ToString();
                radButton.Size = new System.Drawing.Size(185, 73);
                radButton.TabIndex = currentTabIndex++;
                // A category with an image shows only the image, centered; otherwise its name
                // appears, with & making the first letter an Alt access key.
                if(File.Exists(Path.Combine(_PathSystemImagesCategories, item.CategoryId + ".png")))
                {
                    radButton.Image = System.Drawing.Image.FromFile(Path.Combine(_PathSystemImagesCategories, item.CategoryId + ".png"));
                    radButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
                   
                else
                { 
                    radButton.Text = "&" + item.CategoryName;
                }
                radButton.Location = new System.Drawing.Point(posX, posY);
                
                radButton.Click += new System.EventHandler(this.btnProduct_Click);

                // Lays buttons out in three columns 191 px apart and rows 79 px apart, leaving 6
                // px gaps around the 185x73 buttons. Trace: buttons one to three go to x 18, 209
                // and 400 at y 17; after the third, columnX is reset to 0 and then to 1, which
                // sends the fourth to (18, 96).
                if (columnX < 3)
                {
                    posX += 191;
                }
                else
                {
                    posX = 18;
                    posY += 79;
                    columnX = 0;
                }
                columnX = columnX + 1;
                this.radScrollablePanel1.Controls.Add(radButton);
            }
        }

        private void PosVirtualProducts_Load(object sender, EventArgs e)
        {
           

        }

        private void btnProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Name was set to the category id in DrawButtons; a parse failure sets CategoryId
                // to 0 and returns Cancel instead.
                string categoryId = ((Telerik.WinControls.UI.RadButton)sender).Name;
                CategoryId = int.Parse(categoryId);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                this.CategoryId = 0;
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void PosVirtualProductsCategories_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any focused button without setting
            // CategoryId.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
