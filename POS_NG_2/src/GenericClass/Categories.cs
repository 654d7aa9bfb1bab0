/*
 * Carries one category's id, name, image reference and last-update time as plain settable
 * properties.
 */
using System;

namespace POS_NG_2.GenericClass
{
    public class Categories
    {
        public Int32 CategoryId { get; set; }
        public String CategoryName { get; set; }
        public String CategoryImage { get; set; }
        public DateTime LastUpdate { get; set; }
    }
}
