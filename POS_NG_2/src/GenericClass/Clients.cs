/*
 * Holds a client's contact data, balance and loyalty id, plus a second group of address fields
 * suffixed Fact together with RFC and email.
 */
using System;

namespace POS_NG_2.GenericClass
{
    public class Clients
    {
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public double Valance { get; set; }
        public int LoyaltyId { get; set; }
        /// <summary>
        /// The Fact-suffixed fields form a separate address, with its city and state stored as
        /// integer ids rather than names.
        /// </summary>
        public String StreetFact { get; set; }
        public String NumExteriorFact { get; set; }
        public String NumInteriorFact { get; set; }
        public String ColonyFact { get; set; }
        public String ZipCodeFact { get; set; }
        public int CityIdFact { get; set; }
        public int StateIdFact { get; set; }
        public String RFC { get; set; }
        public String Email { get; set; }
    }
}
