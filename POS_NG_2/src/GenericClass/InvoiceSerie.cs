/*
 * Pairs a Serie name and its SerieId with a CurrentFolio counter.
 */
namespace POS_NG_2.GenericClass
{
    public class InvoiceSerie
    {
        public int SerieId;
        public string Serie;
        public int CurrentFolio;
    }
}
