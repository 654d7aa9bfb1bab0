using System;

namespace POS_NG_2.GenericClass
{
    /// <summary>
    /// Category of electronic products that has at least one product stored.
    /// </summary>
    public class VirtualProduct_Category
    {
        public Int32 CategoryId { get; set; }
        public String CategoryName { get; set; }
    }
}
