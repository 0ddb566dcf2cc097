-- DocEntry's bill-wise vouchers: vIrVoucher, the voucher lines of the documents with their
-- header, account, party and document name, as the receipt/payment voucher entry
-- (UscDocWiseVoucherEntry) reads them for a voucher and for the pending bills of a party.
create or replace view vIrVoucher as
  select v.UnitId, v.DocId, v.DocType, v.DocNo, h.DocSlNo, h.DocDate, h.Status, f.DocDesc, v.VchSeqNo, v.AccountId, a.AccountName,
         v.PartyId, p.PartyName, v.Amount, v.ForeignAmount, v.CurrencyId, coalesce(h.CurrencyRate, 1) CurrencyRate, v.CostCenter,
         v.DetNarration, h.HeadAttr2, h.HeadAttr3
  from t_doc_voucher v
  join t_doc_header h on h.DocId = v.DocId and h.DocType = v.DocType and h.DocNo = v.DocNo
  left join t_doc_defn f on f.DocId = v.DocId and f.DocType = v.DocType
  left join t_account_master a on a.AccountId = v.AccountId
  left join t_party_master p on p.PartyId = v.PartyId;
