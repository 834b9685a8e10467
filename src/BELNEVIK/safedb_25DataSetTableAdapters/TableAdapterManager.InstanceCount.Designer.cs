namespace BELNEVIK.safedb_25DataSetTableAdapters {
    
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public int TableAdapterInstanceCount {
            get {
                int count = 0;
                if ((this._ackTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._agtTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._asorderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._batchTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._bconsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._billsetTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._biltptTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cardTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cbTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cbookTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cchemTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._chqprintTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cITYMASTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clstockTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cmatchTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cmerciTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cmercrdTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._cmercrecTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._coltypeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._companyTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._configTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dbatTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dbgstr9TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dbiltptTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dcardTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._ddnoteTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._ddpslipTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._desappTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dfinishTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dgcheck2TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dginTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dgorderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dharamasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._djbillTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._djrecpTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dmillissueTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dmillrecdTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dnoteTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dnrtTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dorderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dpeddgTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dpginTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dpissueTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dprecTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dprintisTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dpshadeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dpslipTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dpurcTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._drateTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._drecpTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._drevbillTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dstockTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dtbillTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._eway_billTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._ewayupTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._farmamasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._fbatchTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._fdbatTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._finishTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._foldTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._fprodTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._fYEARTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gateTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gateinTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gcheckTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._ginTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gmasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gorderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gpTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._groupmasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gstactTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gstdnoteTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gstr2TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gstr2bdetailTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._gstr2bmainTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._hsnmasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._impdatapathTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._insaddTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._insuranceTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._invoiceTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._jbillTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._jnlTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._jrecpTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._ledgTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._ledgerTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lindextbTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lotissueTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._maingroupTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._markamasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._mcmasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._mdinvoiceTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._millissueTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._millrecdTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._monthmtrTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._mrecptTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._msmcblTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._mtrshortTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._newuserauTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._notesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._orderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._packcontTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._packtypeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pconsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pdtbillTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._peddgTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pginTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pissueTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pjbillTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._plistTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pmasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pmtadjTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._printisTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pslipTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._ptpmtTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._purcTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._purchqTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._recpTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._revbillTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._schTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._smsdetailTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._statemasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stmasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stockTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stypeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._systemdetailTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._table2aTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._table2aaTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tablecdnrTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tablematchTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tdsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tdsackTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tdsctTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tdspmtTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tptTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._userautTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._usergroupTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._userrightTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._usertableTableAdapter != null)) {
                    count = (count + 1);
                }
                return count;
            }
        }
    }
}

#pragma warning restore 1591
