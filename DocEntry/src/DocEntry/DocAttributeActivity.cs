/*
 * Contract for an attribute editor: it is set up on a tab page with grid data and a document id,
 * fills its fields from a header table, and returns attribute data built against a header table.
 */
using Common;
using DevExpress.XtraTab;
using System;
using System.Data;

namespace DocEntry
{
    interface DocAttributeActivity
    {
        void InitAttribute(XtraTabPage tbPage, DataSet DsGridData, String DocId);
        void FillAttribute(DataTable DtHeader);
        DataTable GetAttribute(DataTable DtHeader);
    }
}
