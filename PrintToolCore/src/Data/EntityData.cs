/*
 * Loads master records of one entity kind for a list of codes. LoadData picks the result type by
 * AppEntityType and converts the table from GetData into BaseEntitySource objects through
 * DataTableToObjectSource. GetData builds a quoted IN list and fills it into the query template
 * chosen by GetQuery, which branches on Current.AppType. Any failure in LoadData is rethrown as
 * one generic exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using PrintToolCore.DataSources;
using PrintToolCore.DataSources.Entity;

namespace PrintToolCore.Data
{
    public class EntityData
    {
        private CoreFunc core_obj;

        public EntityData()
        {
            core_obj = new CoreFunc();
        }

        public List<BaseEntitySource> LoadData(AppEntityType entity, List<string> Code)
        {
            try
            {
                switch (entity)
                {
                    case AppEntityType.Unit: return GetData(entity, Code).DataTableToObjectSource<UnitSource>().Cast<BaseEntitySource>().ToList();
                    case AppEntityType.Party: return GetData(entity, Code).DataTableToObjectSource<PartySource>().Cast<BaseEntitySource>().ToList();
                    case AppEntityType.Item: return GetData(entity, Code).DataTableToObjectSource<ItemSource>().Cast<BaseEntitySource>().ToList();
                    case AppEntityType.Account: return GetData(entity, Code).DataTableToObjectSource<AccountSource>().Cast<BaseEntitySource>().ToList();
                    case AppEntityType.Warehouse: return GetData(entity, Code).DataTableToObjectSource<WarehouseSource>().Cast<BaseEntitySource>().ToList();
                    // An entity kind not listed returns null rather than an empty list.
                    default: return null;
                }
            }
            catch
            {
                throw new Exception("Error in loading entity data. #EntityData#");
            }
        }

        public DataTable GetData(AppEntityType entity, List<string> Code)
        {
            string cd = "'0'";
            // The list starts with '0' so an empty Code list still yields valid SQL. Quotes are
            // doubled and null codes become '', e.g. codes A and O'B give IN('0','A','O''B').
            foreach (string c in Code) cd += ",'" + (c ?? "").Replace("'", "''") + "'";
            // The template's {0} follows the key column, e.g. "... where UnitId IN('0','A')".
            string _query = string.Format(GetQuery(entity), "IN(" + cd + ")");

            // Only the first table of the query result is returned.
            DataTable dt = core_obj.ExecuteQuery(_query).Tables[0];
            return dt;
        }

        private string GetQuery(AppEntityType entity)
        {
            if (Current.AppType == ApplicationType.Reckoner4)
                return GetQueryR4(entity);
            else
            {
                string query = "";

                // Each template aliases its key column as Id; an unlisted entity leaves the query
                // empty.
                switch (entity)
                {
                    case AppEntityType.Unit:
                        query = "select UnitId as Id, UnitName as Name, Address1, City, State, Zip from t_unit_master where UnitId {0}";
                        break;
                    case AppEntityType.Party:
                        query = "select PartyId as Id, PartyName, CreditLimit, CurrencyId, PerAdd1 as Address1, PerCity as City, PerState as State from t_party_master where PartyId {0}";
                        break;
                    case AppEntityType.Item:
                        query = "select ItemId as Id, ItemName, CatalogNo, StockUom, StdRate from t_item_master where ItemId {0}";
                        break;
                    case AppEntityType.Account:
                        query = "select AccountId as Id, AccountName as Name, AccountType, AccountNature from t_account_master where AccountId {0}";
                        break;
                    case AppEntityType.Warehouse:
                        query = "select WarehouseId as Id, WarehouseName as Name from t_warehouse_master  where WarehouseId {0}";
                        break;
                }

                return query;
            }
        }

        private string GetQueryR4(AppEntityType entity)
        {
            string query = "";

            return query;
        }


    }
}
