namespace BELNEVIK.safedb_25DataSetTableAdapters {
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public tablecdnrTableAdapter tablecdnrTableAdapter {
            get {
                return this._tablecdnrTableAdapter;
            }
            set {
                this._tablecdnrTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public tablematchTableAdapter tablematchTableAdapter {
            get {
                return this._tablematchTableAdapter;
            }
            set {
                this._tablematchTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public tdsTableAdapter tdsTableAdapter {
            get {
                return this._tdsTableAdapter;
            }
            set {
                this._tdsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public tdsackTableAdapter tdsackTableAdapter {
            get {
                return this._tdsackTableAdapter;
            }
            set {
                this._tdsackTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public tdsctTableAdapter tdsctTableAdapter {
            get {
                return this._tdsctTableAdapter;
            }
            set {
                this._tdsctTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public tdspmtTableAdapter tdspmtTableAdapter {
            get {
                return this._tdspmtTableAdapter;
            }
            set {
                this._tdspmtTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public tptTableAdapter tptTableAdapter {
            get {
                return this._tptTableAdapter;
            }
            set {
                this._tptTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public userautTableAdapter userautTableAdapter {
            get {
                return this._userautTableAdapter;
            }
            set {
                this._userautTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public usergroupTableAdapter usergroupTableAdapter {
            get {
                return this._usergroupTableAdapter;
            }
            set {
                this._usergroupTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public userrightTableAdapter userrightTableAdapter {
            get {
                return this._userrightTableAdapter;
            }
            set {
                this._userrightTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Editor("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(global::System.Drawing.Design.UITypeEditor))]
        public usertableTableAdapter usertableTableAdapter {
            get {
                return this._usertableTableAdapter;
            }
            set {
                this._usertableTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public bool BackupDataSetBeforeUpdate {
            get {
                return this._backupDataSetBeforeUpdate;
            }
            set {
                this._backupDataSetBeforeUpdate = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.IDbConnection Connection {
            get {
                if ((this._connection != null)) {
                    return this._connection;
                }
                if (((this._ackTableAdapter != null) 
                            && (this._ackTableAdapter.Connection != null))) {
                    return this._ackTableAdapter.Connection;
                }
                if (((this._agtTableAdapter != null) 
                            && (this._agtTableAdapter.Connection != null))) {
                    return this._agtTableAdapter.Connection;
                }
                if (((this._asorderTableAdapter != null) 
                            && (this._asorderTableAdapter.Connection != null))) {
                    return this._asorderTableAdapter.Connection;
                }
                if (((this._batchTableAdapter != null) 
                            && (this._batchTableAdapter.Connection != null))) {
                    return this._batchTableAdapter.Connection;
                }
                if (((this._bconsTableAdapter != null) 
                            && (this._bconsTableAdapter.Connection != null))) {
                    return this._bconsTableAdapter.Connection;
                }
                if (((this._billsetTableAdapter != null) 
                            && (this._billsetTableAdapter.Connection != null))) {
                    return this._billsetTableAdapter.Connection;
                }
                if (((this._biltptTableAdapter != null) 
                            && (this._biltptTableAdapter.Connection != null))) {
                    return this._biltptTableAdapter.Connection;
                }
                if (((this._cardTableAdapter != null) 
                            && (this._cardTableAdapter.Connection != null))) {
                    return this._cardTableAdapter.Connection;
                }
                if (((this._cbTableAdapter != null) 
                            && (this._cbTableAdapter.Connection != null))) {
                    return this._cbTableAdapter.Connection;
                }
                if (((this._cbookTableAdapter != null) 
                            && (this._cbookTableAdapter.Connection != null))) {
                    return this._cbookTableAdapter.Connection;
                }
                if (((this._cchemTableAdapter != null) 
                            && (this._cchemTableAdapter.Connection != null))) {
                    return this._cchemTableAdapter.Connection;
                }
                if (((this._chqprintTableAdapter != null) 
                            && (this._chqprintTableAdapter.Connection != null))) {
                    return this._chqprintTableAdapter.Connection;
                }
                if (((this._cITYMASTableAdapter != null) 
                            && (this._cITYMASTableAdapter.Connection != null))) {
                    return this._cITYMASTableAdapter.Connection;
                }
                if (((this._clstockTableAdapter != null) 
                            && (this._clstockTableAdapter.Connection != null))) {
                    return this._clstockTableAdapter.Connection;
                }
                if (((this._cmatchTableAdapter != null) 
                            && (this._cmatchTableAdapter.Connection != null))) {
                    return this._cmatchTableAdapter.Connection;
                }
                if (((this._cmerciTableAdapter != null) 
                            && (this._cmerciTableAdapter.Connection != null))) {
                    return this._cmerciTableAdapter.Connection;
                }
                if (((this._cmercrdTableAdapter != null) 
                            && (this._cmercrdTableAdapter.Connection != null))) {
                    return this._cmercrdTableAdapter.Connection;
                }
                if (((this._cmercrecTableAdapter != null) 
                            && (this._cmercrecTableAdapter.Connection != null))) {
                    return this._cmercrecTableAdapter.Connection;
                }
                if (((this._coltypeTableAdapter != null) 
                            && (this._coltypeTableAdapter.Connection != null))) {
                    return this._coltypeTableAdapter.Connection;
                }
                if (((this._companyTableAdapter != null) 
                            && (this._companyTableAdapter.Connection != null))) {
                    return this._companyTableAdapter.Connection;
                }
                if (((this._configTableAdapter != null) 
                            && (this._configTableAdapter.Connection != null))) {
                    return this._configTableAdapter.Connection;
                }
                if (((this._dbatTableAdapter != null) 
                            && (this._dbatTableAdapter.Connection != null))) {
                    return this._dbatTableAdapter.Connection;
                }
                if (((this._dbgstr9TableAdapter != null) 
                            && (this._dbgstr9TableAdapter.Connection != null))) {
                    return this._dbgstr9TableAdapter.Connection;
                }
                if (((this._dbiltptTableAdapter != null) 
                            && (this._dbiltptTableAdapter.Connection != null))) {
                    return this._dbiltptTableAdapter.Connection;
                }
                if (((this._dcardTableAdapter != null) 
                            && (this._dcardTableAdapter.Connection != null))) {
                    return this._dcardTableAdapter.Connection;
                }
                if (((this._ddnoteTableAdapter != null) 
                            && (this._ddnoteTableAdapter.Connection != null))) {
                    return this._ddnoteTableAdapter.Connection;
                }
                if (((this._ddpslipTableAdapter != null) 
                            && (this._ddpslipTableAdapter.Connection != null))) {
                    return this._ddpslipTableAdapter.Connection;
                }
                if (((this._desappTableAdapter != null) 
                            && (this._desappTableAdapter.Connection != null))) {
                    return this._desappTableAdapter.Connection;
                }
                if (((this._dfinishTableAdapter != null) 
                            && (this._dfinishTableAdapter.Connection != null))) {
                    return this._dfinishTableAdapter.Connection;
                }
                if (((this._dgcheck2TableAdapter != null) 
                            && (this._dgcheck2TableAdapter.Connection != null))) {
                    return this._dgcheck2TableAdapter.Connection;
                }
                if (((this._dginTableAdapter != null) 
                            && (this._dginTableAdapter.Connection != null))) {
                    return this._dginTableAdapter.Connection;
                }
                if (((this._dgorderTableAdapter != null) 
                            && (this._dgorderTableAdapter.Connection != null))) {
                    return this._dgorderTableAdapter.Connection;
                }
                if (((this._dharamasTableAdapter != null) 
                            && (this._dharamasTableAdapter.Connection != null))) {
                    return this._dharamasTableAdapter.Connection;
                }
                if (((this._djbillTableAdapter != null) 
                            && (this._djbillTableAdapter.Connection != null))) {
                    return this._djbillTableAdapter.Connection;
                }
                if (((this._djrecpTableAdapter != null) 
                            && (this._djrecpTableAdapter.Connection != null))) {
                    return this._djrecpTableAdapter.Connection;
                }
                if (((this._dmillissueTableAdapter != null) 
                            && (this._dmillissueTableAdapter.Connection != null))) {
                    return this._dmillissueTableAdapter.Connection;
                }
                if (((this._dmillrecdTableAdapter != null) 
                            && (this._dmillrecdTableAdapter.Connection != null))) {
                    return this._dmillrecdTableAdapter.Connection;
                }
                if (((this._dnoteTableAdapter != null) 
                            && (this._dnoteTableAdapter.Connection != null))) {
                    return this._dnoteTableAdapter.Connection;
                }
                if (((this._dnrtTableAdapter != null) 
                            && (this._dnrtTableAdapter.Connection != null))) {
                    return this._dnrtTableAdapter.Connection;
                }
                if (((this._dorderTableAdapter != null) 
                            && (this._dorderTableAdapter.Connection != null))) {
                    return this._dorderTableAdapter.Connection;
                }
                if (((this._dpeddgTableAdapter != null) 
                            && (this._dpeddgTableAdapter.Connection != null))) {
                    return this._dpeddgTableAdapter.Connection;
                }
                if (((this._dpginTableAdapter != null) 
                            && (this._dpginTableAdapter.Connection != null))) {
                    return this._dpginTableAdapter.Connection;
                }
                if (((this._dpissueTableAdapter != null) 
                            && (this._dpissueTableAdapter.Connection != null))) {
                    return this._dpissueTableAdapter.Connection;
                }
                if (((this._dprecTableAdapter != null) 
                            && (this._dprecTableAdapter.Connection != null))) {
                    return this._dprecTableAdapter.Connection;
                }
                if (((this._dprintisTableAdapter != null) 
                            && (this._dprintisTableAdapter.Connection != null))) {
                    return this._dprintisTableAdapter.Connection;
                }
                if (((this._dpshadeTableAdapter != null) 
                            && (this._dpshadeTableAdapter.Connection != null))) {
                    return this._dpshadeTableAdapter.Connection;
                }
                if (((this._dpslipTableAdapter != null) 
                            && (this._dpslipTableAdapter.Connection != null))) {
                    return this._dpslipTableAdapter.Connection;
                }
                if (((this._dpurcTableAdapter != null) 
                            && (this._dpurcTableAdapter.Connection != null))) {
                    return this._dpurcTableAdapter.Connection;
                }
                if (((this._drateTableAdapter != null) 
                            && (this._drateTableAdapter.Connection != null))) {
                    return this._drateTableAdapter.Connection;
                }
                if (((this._drecpTableAdapter != null) 
                            && (this._drecpTableAdapter.Connection != null))) {
                    return this._drecpTableAdapter.Connection;
                }
                if (((this._drevbillTableAdapter != null) 
                            && (this._drevbillTableAdapter.Connection != null))) {
                    return this._drevbillTableAdapter.Connection;
                }
                if (((this._dstockTableAdapter != null) 
                            && (this._dstockTableAdapter.Connection != null))) {
                    return this._dstockTableAdapter.Connection;
                }
                if (((this._dtbillTableAdapter != null) 
                            && (this._dtbillTableAdapter.Connection != null))) {
                    return this._dtbillTableAdapter.Connection;
                }
                if (((this._eway_billTableAdapter != null) 
                            && (this._eway_billTableAdapter.Connection != null))) {
                    return this._eway_billTableAdapter.Connection;
                }
                if (((this._ewayupTableAdapter != null) 
                            && (this._ewayupTableAdapter.Connection != null))) {
                    return this._ewayupTableAdapter.Connection;
                }
                if (((this._farmamasTableAdapter != null) 
                            && (this._farmamasTableAdapter.Connection != null))) {
                    return this._farmamasTableAdapter.Connection;
                }
                if (((this._fbatchTableAdapter != null) 
                            && (this._fbatchTableAdapter.Connection != null))) {
                    return this._fbatchTableAdapter.Connection;
                }
                if (((this._fdbatTableAdapter != null) 
                            && (this._fdbatTableAdapter.Connection != null))) {
                    return this._fdbatTableAdapter.Connection;
                }
                if (((this._finishTableAdapter != null) 
                            && (this._finishTableAdapter.Connection != null))) {
                    return this._finishTableAdapter.Connection;
                }
                if (((this._foldTableAdapter != null) 
                            && (this._foldTableAdapter.Connection != null))) {
                    return this._foldTableAdapter.Connection;
                }
                if (((this._fprodTableAdapter != null) 
                            && (this._fprodTableAdapter.Connection != null))) {
                    return this._fprodTableAdapter.Connection;
                }
                if (((this._fYEARTableAdapter != null) 
                            && (this._fYEARTableAdapter.Connection != null))) {
                    return this._fYEARTableAdapter.Connection;
                }
                if (((this._gateTableAdapter != null) 
                            && (this._gateTableAdapter.Connection != null))) {
                    return this._gateTableAdapter.Connection;
                }
                if (((this._gateinTableAdapter != null) 
                            && (this._gateinTableAdapter.Connection != null))) {
                    return this._gateinTableAdapter.Connection;
                }
                if (((this._gcheckTableAdapter != null) 
                            && (this._gcheckTableAdapter.Connection != null))) {
                    return this._gcheckTableAdapter.Connection;
                }
                if (((this._ginTableAdapter != null) 
                            && (this._ginTableAdapter.Connection != null))) {
                    return this._ginTableAdapter.Connection;
                }
                if (((this._gmasTableAdapter != null) 
                            && (this._gmasTableAdapter.Connection != null))) {
                    return this._gmasTableAdapter.Connection;
                }
                if (((this._gorderTableAdapter != null) 
                            && (this._gorderTableAdapter.Connection != null))) {
                    return this._gorderTableAdapter.Connection;
                }
                if (((this._gpTableAdapter != null) 
                            && (this._gpTableAdapter.Connection != null))) {
                    return this._gpTableAdapter.Connection;
                }
                if (((this._groupmasTableAdapter != null) 
                            && (this._groupmasTableAdapter.Connection != null))) {
                    return this._groupmasTableAdapter.Connection;
                }
                if (((this._gstactTableAdapter != null) 
                            && (this._gstactTableAdapter.Connection != null))) {
                    return this._gstactTableAdapter.Connection;
                }
                if (((this._gstdnoteTableAdapter != null) 
                            && (this._gstdnoteTableAdapter.Connection != null))) {
                    return this._gstdnoteTableAdapter.Connection;
                }
                if (((this._gstr2TableAdapter != null) 
                            && (this._gstr2TableAdapter.Connection != null))) {
                    return this._gstr2TableAdapter.Connection;
                }
                if (((this._gstr2bdetailTableAdapter != null) 
                            && (this._gstr2bdetailTableAdapter.Connection != null))) {
                    return this._gstr2bdetailTableAdapter.Connection;
                }
                if (((this._gstr2bmainTableAdapter != null) 
                            && (this._gstr2bmainTableAdapter.Connection != null))) {
                    return this._gstr2bmainTableAdapter.Connection;
                }
                if (((this._hsnmasTableAdapter != null) 
                            && (this._hsnmasTableAdapter.Connection != null))) {
                    return this._hsnmasTableAdapter.Connection;
                }
                if (((this._impdatapathTableAdapter != null) 
                            && (this._impdatapathTableAdapter.Connection != null))) {
                    return this._impdatapathTableAdapter.Connection;
                }
                if (((this._insaddTableAdapter != null) 
                            && (this._insaddTableAdapter.Connection != null))) {
                    return this._insaddTableAdapter.Connection;
                }
                if (((this._insuranceTableAdapter != null) 
                            && (this._insuranceTableAdapter.Connection != null))) {
                    return this._insuranceTableAdapter.Connection;
                }
                if (((this._invoiceTableAdapter != null) 
                            && (this._invoiceTableAdapter.Connection != null))) {
                    return this._invoiceTableAdapter.Connection;
                }
                if (((this._jbillTableAdapter != null) 
                            && (this._jbillTableAdapter.Connection != null))) {
                    return this._jbillTableAdapter.Connection;
                }
                if (((this._jnlTableAdapter != null) 
                            && (this._jnlTableAdapter.Connection != null))) {
                    return this._jnlTableAdapter.Connection;
                }
                if (((this._jrecpTableAdapter != null) 
                            && (this._jrecpTableAdapter.Connection != null))) {
                    return this._jrecpTableAdapter.Connection;
                }
                if (((this._ledgTableAdapter != null) 
                            && (this._ledgTableAdapter.Connection != null))) {
                    return this._ledgTableAdapter.Connection;
                }
                if (((this._ledgerTableAdapter != null) 
                            && (this._ledgerTableAdapter.Connection != null))) {
                    return this._ledgerTableAdapter.Connection;
                }
                if (((this._lindextbTableAdapter != null) 
                            && (this._lindextbTableAdapter.Connection != null))) {
                    return this._lindextbTableAdapter.Connection;
                }
                if (((this._lotissueTableAdapter != null) 
                            && (this._lotissueTableAdapter.Connection != null))) {
                    return this._lotissueTableAdapter.Connection;
                }
                if (((this._maingroupTableAdapter != null) 
                            && (this._maingroupTableAdapter.Connection != null))) {
                    return this._maingroupTableAdapter.Connection;
                }
                if (((this._markamasTableAdapter != null) 
                            && (this._markamasTableAdapter.Connection != null))) {
                    return this._markamasTableAdapter.Connection;
                }
                if (((this._mcmasTableAdapter != null) 
                            && (this._mcmasTableAdapter.Connection != null))) {
                    return this._mcmasTableAdapter.Connection;
                }
                if (((this._mdinvoiceTableAdapter != null) 
                            && (this._mdinvoiceTableAdapter.Connection != null))) {
                    return this._mdinvoiceTableAdapter.Connection;
                }
                if (((this._millissueTableAdapter != null) 
                            && (this._millissueTableAdapter.Connection != null))) {
                    return this._millissueTableAdapter.Connection;
                }
                if (((this._millrecdTableAdapter != null) 
                            && (this._millrecdTableAdapter.Connection != null))) {
                    return this._millrecdTableAdapter.Connection;
                }
                if (((this._monthmtrTableAdapter != null) 
                            && (this._monthmtrTableAdapter.Connection != null))) {
                    return this._monthmtrTableAdapter.Connection;
                }
                if (((this._mrecptTableAdapter != null) 
                            && (this._mrecptTableAdapter.Connection != null))) {
                    return this._mrecptTableAdapter.Connection;
                }
                if (((this._msmcblTableAdapter != null) 
                            && (this._msmcblTableAdapter.Connection != null))) {
                    return this._msmcblTableAdapter.Connection;
                }
                if (((this._mtrshortTableAdapter != null) 
                            && (this._mtrshortTableAdapter.Connection != null))) {
                    return this._mtrshortTableAdapter.Connection;
                }
                if (((this._newuserauTableAdapter != null) 
                            && (this._newuserauTableAdapter.Connection != null))) {
                    return this._newuserauTableAdapter.Connection;
                }
                if (((this._notesTableAdapter != null) 
                            && (this._notesTableAdapter.Connection != null))) {
                    return this._notesTableAdapter.Connection;
                }
                if (((this._orderTableAdapter != null) 
                            && (this._orderTableAdapter.Connection != null))) {
                    return this._orderTableAdapter.Connection;
                }
                if (((this._packcontTableAdapter != null) 
                            && (this._packcontTableAdapter.Connection != null))) {
                    return this._packcontTableAdapter.Connection;
                }
                if (((this._packtypeTableAdapter != null) 
                            && (this._packtypeTableAdapter.Connection != null))) {
                    return this._packtypeTableAdapter.Connection;
                }
                if (((this._pconsTableAdapter != null) 
                            && (this._pconsTableAdapter.Connection != null))) {
                    return this._pconsTableAdapter.Connection;
                }
                if (((this._pdtbillTableAdapter != null) 
                            && (this._pdtbillTableAdapter.Connection != null))) {
                    return this._pdtbillTableAdapter.Connection;
                }
                if (((this._peddgTableAdapter != null) 
                            && (this._peddgTableAdapter.Connection != null))) {
                    return this._peddgTableAdapter.Connection;
                }
                if (((this._pginTableAdapter != null) 
                            && (this._pginTableAdapter.Connection != null))) {
                    return this._pginTableAdapter.Connection;
                }
                if (((this._pissueTableAdapter != null) 
                            && (this._pissueTableAdapter.Connection != null))) {
                    return this._pissueTableAdapter.Connection;
                }
                if (((this._pjbillTableAdapter != null) 
                            && (this._pjbillTableAdapter.Connection != null))) {
                    return this._pjbillTableAdapter.Connection;
                }
                if (((this._plistTableAdapter != null) 
                            && (this._plistTableAdapter.Connection != null))) {
                    return this._plistTableAdapter.Connection;
                }
                if (((this._pmasTableAdapter != null) 
                            && (this._pmasTableAdapter.Connection != null))) {
                    return this._pmasTableAdapter.Connection;
                }
                if (((this._pmtadjTableAdapter != null) 
                            && (this._pmtadjTableAdapter.Connection != null))) {
                    return this._pmtadjTableAdapter.Connection;
                }
                if (((this._printisTableAdapter != null) 
                            && (this._printisTableAdapter.Connection != null))) {
                    return this._printisTableAdapter.Connection;
                }
                if (((this._pslipTableAdapter != null) 
                            && (this._pslipTableAdapter.Connection != null))) {
                    return this._pslipTableAdapter.Connection;
                }
                if (((this._ptpmtTableAdapter != null) 
                            && (this._ptpmtTableAdapter.Connection != null))) {
                    return this._ptpmtTableAdapter.Connection;
                }
                if (((this._purcTableAdapter != null) 
                            && (this._purcTableAdapter.Connection != null))) {
                    return this._purcTableAdapter.Connection;
                }
                if (((this._purchqTableAdapter != null) 
                            && (this._purchqTableAdapter.Connection != null))) {
                    return this._purchqTableAdapter.Connection;
                }
                if (((this._recpTableAdapter != null) 
                            && (this._recpTableAdapter.Connection != null))) {
                    return this._recpTableAdapter.Connection;
                }
                if (((this._revbillTableAdapter != null) 
                            && (this._revbillTableAdapter.Connection != null))) {
                    return this._revbillTableAdapter.Connection;
                }
                if (((this._schTableAdapter != null) 
                            && (this._schTableAdapter.Connection != null))) {
                    return this._schTableAdapter.Connection;
                }
                if (((this._smsdetailTableAdapter != null) 
                            && (this._smsdetailTableAdapter.Connection != null))) {
                    return this._smsdetailTableAdapter.Connection;
                }
                if (((this._statemasTableAdapter != null) 
                            && (this._statemasTableAdapter.Connection != null))) {
                    return this._statemasTableAdapter.Connection;
                }
                if (((this._stmasTableAdapter != null) 
                            && (this._stmasTableAdapter.Connection != null))) {
                    return this._stmasTableAdapter.Connection;
                }
                if (((this._stockTableAdapter != null) 
                            && (this._stockTableAdapter.Connection != null))) {
                    return this._stockTableAdapter.Connection;
                }
                if (((this._stypeTableAdapter != null) 
                            && (this._stypeTableAdapter.Connection != null))) {
                    return this._stypeTableAdapter.Connection;
                }
                if (((this._systemdetailTableAdapter != null) 
                            && (this._systemdetailTableAdapter.Connection != null))) {
                    return this._systemdetailTableAdapter.Connection;
                }
                if (((this._table2aTableAdapter != null) 
                            && (this._table2aTableAdapter.Connection != null))) {
                    return this._table2aTableAdapter.Connection;
                }
                if (((this._table2aaTableAdapter != null) 
                            && (this._table2aaTableAdapter.Connection != null))) {
                    return this._table2aaTableAdapter.Connection;
                }
                if (((this._tablecdnrTableAdapter != null) 
                            && (this._tablecdnrTableAdapter.Connection != null))) {
                    return this._tablecdnrTableAdapter.Connection;
                }
                if (((this._tablematchTableAdapter != null) 
                            && (this._tablematchTableAdapter.Connection != null))) {
                    return this._tablematchTableAdapter.Connection;
                }
                if (((this._tdsTableAdapter != null) 
                            && (this._tdsTableAdapter.Connection != null))) {
                    return this._tdsTableAdapter.Connection;
                }
                if (((this._tdsackTableAdapter != null) 
                            && (this._tdsackTableAdapter.Connection != null))) {
                    return this._tdsackTableAdapter.Connection;
                }
                if (((this._tdsctTableAdapter != null) 
                            && (this._tdsctTableAdapter.Connection != null))) {
                    return this._tdsctTableAdapter.Connection;
                }
                if (((this._tdspmtTableAdapter != null) 
                            && (this._tdspmtTableAdapter.Connection != null))) {
                    return this._tdspmtTableAdapter.Connection;
                }
                if (((this._tptTableAdapter != null) 
                            && (this._tptTableAdapter.Connection != null))) {
                    return this._tptTableAdapter.Connection;
                }
                if (((this._userautTableAdapter != null) 
                            && (this._userautTableAdapter.Connection != null))) {
                    return this._userautTableAdapter.Connection;
                }
                if (((this._usergroupTableAdapter != null) 
                            && (this._usergroupTableAdapter.Connection != null))) {
                    return this._usergroupTableAdapter.Connection;
                }
                if (((this._userrightTableAdapter != null) 
                            && (this._userrightTableAdapter.Connection != null))) {
                    return this._userrightTableAdapter.Connection;
                }
                if (((this._usertableTableAdapter != null) 
                            && (this._usertableTableAdapter.Connection != null))) {
                    return this._usertableTableAdapter.Connection;
                }
                return null;
            }
            set {
                this._connection = value;
            }
        }
    }
}

#pragma warning restore 1591
