/*
 * Builds two lists of distinct attribute values and returns them as the first and second tables of
 * a new DataSet: a column list from 'EntitiyAttr1' definitions and a row list from 'EntitiyAttr2'
 * definitions. Both GetAttributeDetail overloads share one cached query result in DsGrid, which
 * the first call of either loads and later calls reuse. Each definition row's AttributeValue is a
 * comma-separated string that CommaStrToDataTable splits into one-column "Attrib" rows; these are
 * merged and then deduplicated. The overload taking an item id also loads entity data, keeps the
 * rows whose ID matches, and includes a definition only when its AttributeCondn is blank or
 * matches those rows.
 */
using System;
using System.Linq;
using System.Data;

namespace iReckoner.Common
{
    public class EntityAttribute
    {
        /// <summary>
        /// Cached definition query result, null until the first GetAttributeDetail call on this
        /// instance and not reloaded afterwards, so later definition changes are not seen by the
        /// same instance.
        /// </summary>
        DataSet DsGrid = null;
        /// <summary>
        /// Returns null when the query gives no definition rows or no entity row has the given ID;
        /// otherwise a DataSet holding column values then row values.
        /// </summary>
        public DataSet GetAttributeDetail(string ItemId)
        {
            DataSet ds1 = null;
            try
            {
                string strQry;
                if (DsGrid == null)
                {
                    strQry = @"
                            select 
	                            t_attribute_defn.AttributeId, t_attribute_defn.AttributeName ,
                                ListAttr.SeqNo,ListAttr.AttributeCondn , ListAttr.AttributeValue
                            from 
	                            t_attribute_defn	
                            join
	                            t_attribute_list_value_defn ListAttr
                            on
	                            t_attribute_defn.AttributeId =  ListAttr.AttributeId
                            where
	                            t_attribute_defn.AttributeId in('EntitiyAttr1','EntitiyAttr2')
                                and t_attribute_defn.Active = 'Y'
                                and t_attribute_defn.ListValue = 'Y'
                            order by    
	                            ListAttr.AttributeId;";

                    DsGrid = Current.NodeService.ExecuteSelectStatement(Current.Profile, strQry);
                }
                // A copy is used so the RowFilter set on its default view below leaves the cached
                // table's view untouched.
                DataTable dtGridDefn = DsGrid.Tables[0].Copy();

                if (dtGridDefn.Rows.Count > 0)
                {
                    DataTable dt = null;
                    DocEntry.FrmEntity objfrmCntinfo = new DocEntry.FrmEntity(Current.Profile, "", "30000063", "", DocEntry.FrmEntity.PartyType.Item, "", null, false, false, "", "", null);
                    objfrmCntinfo.LoadEntityData();
                    DataTable dt1 = objfrmCntinfo.DtEntity.Copy();
                    dt1.TableName = "Item";
                    DataView dv1 = dt1.DefaultView;
                    // Narrows the loaded entity rows to the given item; ToTable then builds a
                    // table holding only those rows, so later condition filters test just this
                    // item.
                    dv1.RowFilter = "ID=" + ItemId;
                    dt1 = dv1.ToTable();
                    // dv1 is reused as the view for every AttributeCondn test. Each test replaces
                    // the previous RowFilter, so conditions are checked one at a time against the
                    // item rows, not combined.
                    dv1 = dt1.DefaultView;
                    if (dv1.Count > 0)
                    {

                        #region Column Data
                        dt = new DataTable();
                        dt.Columns.Add("Attrib", typeof(string));

                        DataView dvDefn = dtGridDefn.DefaultView;
                        dvDefn.RowFilter = "AttributeId='EntitiyAttr1'";

                        DataTable dt2 = dvDefn.ToTable();
                        bool blnAdd = true;
                        foreach (DataRow dr in dt2.Rows)
                        {
                            blnAdd = true;
                            // A blank condition means the definition always applies. A non-blank
                            // one is used as a DataView filter expression, and the definition is
                            // skipped when no item row satisfies it.
                            if (dr["AttributeCondn"].ToString().Trim() != "")
                            {
                                dv1.RowFilter = dr["AttributeCondn"].ToString();
                                if (dv1.Count == 0)
                                    blnAdd = false;
                            }

                            // Merge appends the split values because both tables have the same
                            // single "Attrib" column.
                            if (blnAdd)
                                dt.Merge(CommaStrToDataTable(Convert.ToString(dr["AttributeValue"])));
                        }
                        dvDefn = new DataView(dt);
                        // ToTable(true, "Attrib") keeps distinct values only. For example,
                        // definitions "A, B" and "B,C" give A, B, C.
                        dt = dvDefn.ToTable(true, "Attrib");
                        #endregion

                        #region Row Data
                        DataTable dtRow = new DataTable();
                        dtRow.Columns.Add("Attrib", typeof(string));

                        dvDefn = dtGridDefn.DefaultView;
                        dvDefn.RowFilter = "AttributeId='EntitiyAttr2'";
                        dt2 = dvDefn.ToTable();
                        blnAdd = true;
                        foreach (DataRow dr in dt2.Rows)
                        {
                            blnAdd = true;
                            // Same condition test as for the column data, this time deciding which
                            // 'EntitiyAttr2' definitions contribute row values.
                            if (dr["AttributeCondn"].ToString().Trim() != "")
                            {
                                dv1.RowFilter = dr["AttributeCondn"].ToString();
                                if (dv1.Count == 0)
                                    blnAdd = false;
                            }

                            if (blnAdd)
                                dtRow.Merge(CommaStrToDataTable(Convert.ToString(dr["AttributeValue"])));
                        }
                        dvDefn = new DataView(dtRow);
                        dtRow = dvDefn.ToTable(true, "Attrib");
                        #endregion

                        // The column list becomes table 0 and the row list table 1.
                        ds1 = new DataSet();
                        ds1.Tables.Add(dt);
                        ds1.Tables.Add(dtRow);
                    }
                }
                return ds1;
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }
        /// <summary>
        /// Same as the overload above, but with no item lookup and no conditions: every cached
        /// definition contributes its values. With no definitions it still returns two empty
        /// tables, not null.
        /// </summary>
        public DataSet GetAttributeDetail()
        {
            DataSet ds1 = null;
            try
            {
                string strQry;
                if (DsGrid == null)
                {
                    strQry = @"
                            select 
	                            t_attribute_defn.AttributeId, t_attribute_defn.AttributeName ,
                                ListAttr.SeqNo,ListAttr.AttributeCondn , ListAttr.AttributeValue
                            from 
	                            t_attribute_defn	
                            join
	                            t_attribute_list_value_defn ListAttr
                            on
	                            t_attribute_defn.AttributeId =  ListAttr.AttributeId
                            where
	                            t_attribute_defn.AttributeId in('EntitiyAttr1','EntitiyAttr2')
                                and t_attribute_defn.Active = 'Y'
                                and t_attribute_defn.ListValue = 'Y'
                            order by    
	                            ListAttr.AttributeId;";

                    DsGrid = Current.NodeService.ExecuteSelectStatement(Current.Profile, strQry);
                }

                DataTable dtGridDefn = DsGrid.Tables[0].Copy();
                // One view over the copy serves both filters; changing RowFilter at the row-data
                // step switches it to the 'EntitiyAttr2' definitions.
                DataView dv1 = dtGridDefn.DefaultView;
                dv1.RowFilter = "AttributeId = 'EntitiyAttr1'";
                DataTable dt = new DataTable();
                dt.Columns.Add("Attrib", typeof(string));
                foreach (DataRow dr in dv1.ToTable().Rows)
                {
                    dt.Merge(CommaStrToDataTable(Convert.ToString(dr["AttributeValue"])));
                }
                DataView dvAttrib = new DataView(dt);
                dt = dvAttrib.ToTable(true, "Attrib");

                #region Row Data
                dv1.RowFilter = "AttributeId = 'EntitiyAttr2'";
                DataTable dtRow = new DataTable();
                dtRow.Columns.Add("Attrib", typeof(string));
                foreach (DataRow dr in dv1.ToTable().Rows)
                {
                    dtRow.Merge(CommaStrToDataTable(Convert.ToString(dr["AttributeValue"])));
                }
                dvAttrib = new DataView(dtRow);
                dtRow = dvAttrib.ToTable(true, "Attrib");

                ds1 = new DataSet();
                ds1.Tables.Add(dt);
                ds1.Tables.Add(dtRow);
                #endregion

            }
            catch (Exception )
            {
                throw;
            }
            return ds1;
        }

        /// <summary>
        /// Splits on commas and trims each part, so " X, Y ,Z" gives rows X, Y and Z. An empty
        /// string gives one row with an empty value, so a blank AttributeValue adds an empty entry.
        /// </summary>
        private DataTable CommaStrToDataTable(string CommaSepratedValues)
        {
            DataTable dt1 = new DataTable();
            try
            {
                dt1.Columns.Add("Attrib", typeof(string));
                for (int i = 0; i < CommaSepratedValues.Split(',').Length; i++)
                    dt1.Rows.Add(CommaSepratedValues.Split(',')[i].Trim());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt1;
        }

    }
}
