/*
 * Entity shapes for report data: unit, party and account records, each inheriting Id from
 * BaseEntitySource so they can be matched by Id like any other entity.
 */
namespace PrintToolCore.DataSources.Entity
{
    public class UnitSource : BaseEntitySource
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public class PartySource : BaseEntitySource
    {
        public string PartyName { get; set; }
        public decimal CreditLimit { get; set; }
        public string CurrencyId { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
    }

    /// <summary>
    /// AccountType and AccountNature are plain strings, and no allowed values are enforced here.
    /// </summary>
    public class AccountSource : BaseEntitySource
    {
        public string Name { get; set; }
        public string AccountType { get; set; }
        public string AccountNature { get; set; }
    }
}
