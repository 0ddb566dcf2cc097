/*
 * Base type carrying the string Id that loaded entities are matched on.
 */
namespace PrintToolCore.DataSources
{
    public class BaseEntitySource
    {
        public string Id { get; set; }
    }
}
