/*
 * Maps a document type code string to a fixed caption through one switch, and returns an empty
 * string for any code the switch does not list. The class holds no state, so calls can come in any
 * order and from any thread.
 */
namespace Common
{
   /// <summary>
   /// Holds only the lookup method, so there is nothing to create or set up before calling it.
   /// </summary>
   public static class DocName
    {
       /// <summary>
       /// Matching is exact and case-sensitive on the whole string, so " 30000001" or "30000001 "
       /// returns "". Many captions end in a trailing space, such as "SALES ORDER ", so callers
       /// that compare the result with other text must keep or trim that space.
       /// </summary>
       public static string SetHeader(string DocId)
       {
           // Starting from the empty string is what gives unknown codes their result, because the
           // switch has no default branch.
           string Result = "";
           // A null DocId matches no case label, so it also returns "" and does not throw.
           switch (DocId)
           {
               // "*" is the only non-numeric code and gets a caption of its own.
               case "*":
                   {
                       Result = "Common Browsers";
                   }
                   break;
               // The labels are not in numeric order. For example, 30000029 comes after 30000084,
               // so search the whole switch before adding a code. A repeated case label will not
               // compile.
               case "30000001":
                   {
                       Result = "OPENING VOUCHER ";
                   }
                   break;
               case "30000002":
                   {
                       Result = "RECEIPT VOUCHER ";
                   }
                   break;
               case "30000003":
                   {
                       Result = "PAYMENT VOUCHER ";
                   }
                   break;
               case "30000004":
                   {
                       Result = "JOURNAL VOUCHER ";
                   }
                   break;
               // This code returns the same caption as 30000003. The caption therefore cannot be
               // turned back into a single code.
               case "30000005":
                   {
                       Result = "PAYMENT VOUCHER ";
                   }
                   break;
               case "30000006":
                   {
                       Result = "COLLECTION VOUCHER ";
                   }
                   break;
               case "30000007":
                   {
                       Result = "BUDGET DOCUMENT ";
                   }
                   break;
               // Codes skipped in the sequence, such as 30000008 or 30000013, reach no case and
               // return "".
               case "30000009":
                   {
                       Result = "Contra Voucher";
                   }
                   break;
               // Captions differ in case, for example "Contra Voucher" here against "JOURNAL
               // VOUCHER " above. Any comparison of results has to allow for this mix.
               case "30000010":
                   {
                       Result = "Advance Receipt Voucher";
                   }
                   break;
               case "30000011":
                   {
                       Result = "Advance Payment Voucher";
                   }
                   break;
               case "30000012":
                   {
                       Result = "Tax Payment Voucher";
                   }
                   break;
               case "30000021":
                   {
                       Result = "SALES LEAD ";
                   }
                   break;
               case "30000022":
                   {
                       Result = "SALES ENQUIRY ";
                   }
                   break;
               case "30000023":
                   {
                       Result = "SALES QUOTATION ";
                   }
                   break;
               case "30000024":
                   {
                       Result = "SALES ORDER ";
                   }
                   break;
               case "30000025":
                   {
                       Result = "SALES DELIVERY ";
                   }
                   break;
               case "30000026":
                   {
                       Result = "PROFORMA INVOICE ";
                   }
                   break;
               case "30000027":
                   {
                       Result = "SALES INVOICE ";
                   }
                   break;
               case "30000028":
                   {
                       Result = "SALES RETURN ";
                   }
                   break;
               // The next code after 30000028 that is listed at this point is 30000030. The code
               // in between, 30000029, is handled much further down.
               case "30000030":
                   {
                       Result = "POS Invoice ";
                   }
                   break;
               case "30000041":
                   {
                       Result = "PURCHASE REQUISITION ";
                   }
                   break;
               case "30000042":
                   {
                       Result = "PURCHASE RFQ";
                   }
                   break;
               case "30000043":
                   {
                       Result = "Vendor Quotation";
                   }
                   break;
               case "30000044":
                   {
                       Result = "PURCHASE ORDER ";
                   }
                   break;
               case "30000045":
                   {
                       Result = "PURCHASE INVOICE ";
                   }
                   break;
               case "30000046":
                   {
                       Result = "PURCHASE RETURN ";
                   }
                   break;
               case "30000047":
                   {
                       Result = "AP Proforma Invoice";
                   }
                   break;
               case "30000048":
                   {
                       Result = "DEBIT NOTE";
                   }
                   break;
               case "30000061":
                   {
                       Result = "PURCHASE GRN";
                   }
                   break;
               case "30000062":
                   {
                       Result = "STORE REQUISITION ";
                   }
                   break;
               case "30000063":
                   {
                       Result = "Material Issue ";
                   }
                   break;
               case "30000081":
                   {
                       Result = "Attandence ";
                   }
                   break;
               case "30000082":
                   {
                       Result = "Leave ";
                   }
                   break;
               case "30000083":
                   {
                       Result = "Salary ";
                   }
                   break;
               case "30000084":
                   {
                       Result = "Loan ";
                   }
                   break;
               // This label falls out of order between the 3000008x and 3000006x blocks. Moving it
               // does not change the result, because each label is matched on its own.
               case "30000029":
                   {
                       Result = "Sales Credit Note ";
                   }
                   break;
               case "30000066":
                   {
                       Result = "Direct GRIN ";
                   }
                   break;
               case "30000065":
                   {
                       Result = "Stock Transfer Out ";
                   }
                   break;
               case "30000067":
                   {
                       Result = "Stock Transfer In ";
                   }
                   break;
               case "30000068":
                   {
                       Result = "Issue To Party";
                   }
                   break;
               case "30000069":
                   {
                       Result = "GRIN - Party ";
                   }
                   break;
               case "30000064":
                   {
                       // The double space inside this caption is returned as written. Text that
                       // compares against "Stock Reconciliation" with one space will not match.
                       Result = "Stock  Reconciliation ";
                   }
                   break;
               case "30000071":
                   {
                       // Like the stock caption above, this caption keeps its double spaces. It
                       // also has no trailing space, unlike most of the upper-case captions.
                       Result = "Production  FG  Confirmation";
                   }
                   break;
               case "30000072":
                   {
                       Result = "Production RM/PM Consumption";
                   }
                   break;
               case "30000073":
                   {
                       Result = "Production RM/PM Requisition";
                   }
                   break;
               case "30000074":
                   {
                       Result = "Production RM/PM Transfer Out";
                   }
                   break;
               // 30000076 is placed before 30000075. Order has no effect on lookup, but it does
               // matter when scanning for gaps in the sequence.
               case "30000076":
                   {
                       Result = "Production RM/PM Transfer In";
                   }
                   break;
               case "30000075":
                   {
                       Result = "Production Order";
                   }
                   break;
               case "30000091":
                   {
                       Result = "Subcontracting Order";
                   }
                   break;
               case "30000092":
                   {
                       Result = "Subcontracting Invoice";
                   }
                   break;
               case "30000093":
                   {
                       Result = "Subcontracting Issue";
                   }
                   break;
               case "30000094":
                   {
                       Result = "Subcontracting GRIN";
                   }
                   break;
               case "30000095":
                   {
                       Result = "Subcontracting Return";
                   }
                   break;
           }
           // Returns either the matched caption or the initial empty string. The result is never
           // null.
           return Result;
       }
    }
}
