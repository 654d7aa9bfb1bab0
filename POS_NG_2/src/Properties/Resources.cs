namespace POS_NG_2.Properties {
    using System.Drawing;
    
    
    /// <summary>
    /// Images of the program. img_not_found is shown where a product, category or banner has no
    /// image of its own: a blank white picture, a new one on every read.
    /// </summary>
    internal class Resources {
        
        internal static Bitmap img_not_found {
            get {
                Bitmap bmp = new Bitmap(128, 128);
                using (Graphics g = Graphics.FromImage(bmp)) {
                    g.Clear(Color.White);
                }
                return bmp;
            }
        }
    }
}
