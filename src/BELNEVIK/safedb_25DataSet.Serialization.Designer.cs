namespace BELNEVIK 
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("safedb_25DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class safedb_25DataSet : global::System.Data.DataSet
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public usertableDataTable usertable {
            get {
                return this.tableusertable;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            safedb_25DataSet cln = ((safedb_25DataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ack"] != null)) {
                    base.Tables.Add(new ackDataTable(ds.Tables["ack"]));
                }
                if ((ds.Tables["agt"] != null)) {
                    base.Tables.Add(new agtDataTable(ds.Tables["agt"]));
                }
                if ((ds.Tables["asorder"] != null)) {
                    base.Tables.Add(new asorderDataTable(ds.Tables["asorder"]));
                }
                if ((ds.Tables["batch"] != null)) {
                    base.Tables.Add(new batchDataTable(ds.Tables["batch"]));
                }
                if ((ds.Tables["bcons"] != null)) {
                    base.Tables.Add(new bconsDataTable(ds.Tables["bcons"]));
                }
                if ((ds.Tables["billset"] != null)) {
                    base.Tables.Add(new billsetDataTable(ds.Tables["billset"]));
                }
                if ((ds.Tables["biltpt"] != null)) {
                    base.Tables.Add(new biltptDataTable(ds.Tables["biltpt"]));
                }
                if ((ds.Tables["card"] != null)) {
                    base.Tables.Add(new cardDataTable(ds.Tables["card"]));
                }
                if ((ds.Tables["cb"] != null)) {
                    base.Tables.Add(new cbDataTable(ds.Tables["cb"]));
                }
                if ((ds.Tables["cbook"] != null)) {
                    base.Tables.Add(new cbookDataTable(ds.Tables["cbook"]));
                }
                if ((ds.Tables["cchem"] != null)) {
                    base.Tables.Add(new cchemDataTable(ds.Tables["cchem"]));
                }
                if ((ds.Tables["chqprint"] != null)) {
                    base.Tables.Add(new chqprintDataTable(ds.Tables["chqprint"]));
                }
                if ((ds.Tables["CITYMAS"] != null)) {
                    base.Tables.Add(new CITYMASDataTable(ds.Tables["CITYMAS"]));
                }
                if ((ds.Tables["clstock"] != null)) {
                    base.Tables.Add(new clstockDataTable(ds.Tables["clstock"]));
                }
                if ((ds.Tables["cmatch"] != null)) {
                    base.Tables.Add(new cmatchDataTable(ds.Tables["cmatch"]));
                }
                if ((ds.Tables["cmerci"] != null)) {
                    base.Tables.Add(new cmerciDataTable(ds.Tables["cmerci"]));
                }
                if ((ds.Tables["cmercrd"] != null)) {
                    base.Tables.Add(new cmercrdDataTable(ds.Tables["cmercrd"]));
                }
                if ((ds.Tables["cmercrec"] != null)) {
                    base.Tables.Add(new cmercrecDataTable(ds.Tables["cmercrec"]));
                }
                if ((ds.Tables["coltype"] != null)) {
                    base.Tables.Add(new coltypeDataTable(ds.Tables["coltype"]));
                }
                if ((ds.Tables["company"] != null)) {
                    base.Tables.Add(new companyDataTable(ds.Tables["company"]));
                }
                if ((ds.Tables["config"] != null)) {
                    base.Tables.Add(new configDataTable(ds.Tables["config"]));
                }
                if ((ds.Tables["dbat"] != null)) {
                    base.Tables.Add(new dbatDataTable(ds.Tables["dbat"]));
                }
                if ((ds.Tables["dbgstr9"] != null)) {
                    base.Tables.Add(new dbgstr9DataTable(ds.Tables["dbgstr9"]));
                }
                if ((ds.Tables["dbiltpt"] != null)) {
                    base.Tables.Add(new dbiltptDataTable(ds.Tables["dbiltpt"]));
                }
                if ((ds.Tables["dcard"] != null)) {
                    base.Tables.Add(new dcardDataTable(ds.Tables["dcard"]));
                }
                if ((ds.Tables["ddnote"] != null)) {
                    base.Tables.Add(new ddnoteDataTable(ds.Tables["ddnote"]));
                }
                if ((ds.Tables["ddpslip"] != null)) {
                    base.Tables.Add(new ddpslipDataTable(ds.Tables["ddpslip"]));
                }
                if ((ds.Tables["desapp"] != null)) {
                    base.Tables.Add(new desappDataTable(ds.Tables["desapp"]));
                }
                if ((ds.Tables["dfinish"] != null)) {
                    base.Tables.Add(new dfinishDataTable(ds.Tables["dfinish"]));
                }
                if ((ds.Tables["dgcheck2"] != null)) {
                    base.Tables.Add(new dgcheck2DataTable(ds.Tables["dgcheck2"]));
                }
                if ((ds.Tables["dgin"] != null)) {
                    base.Tables.Add(new dginDataTable(ds.Tables["dgin"]));
                }
                if ((ds.Tables["dgorder"] != null)) {
                    base.Tables.Add(new dgorderDataTable(ds.Tables["dgorder"]));
                }
                if ((ds.Tables["dharamas"] != null)) {
                    base.Tables.Add(new dharamasDataTable(ds.Tables["dharamas"]));
                }
                if ((ds.Tables["djbill"] != null)) {
                    base.Tables.Add(new djbillDataTable(ds.Tables["djbill"]));
                }
                if ((ds.Tables["djrecp"] != null)) {
                    base.Tables.Add(new djrecpDataTable(ds.Tables["djrecp"]));
                }
                if ((ds.Tables["dmillissue"] != null)) {
                    base.Tables.Add(new dmillissueDataTable(ds.Tables["dmillissue"]));
                }
                if ((ds.Tables["dmillrecd"] != null)) {
                    base.Tables.Add(new dmillrecdDataTable(ds.Tables["dmillrecd"]));
                }
                if ((ds.Tables["dnote"] != null)) {
                    base.Tables.Add(new dnoteDataTable(ds.Tables["dnote"]));
                }
                if ((ds.Tables["dnrt"] != null)) {
                    base.Tables.Add(new dnrtDataTable(ds.Tables["dnrt"]));
                }
                if ((ds.Tables["dorder"] != null)) {
                    base.Tables.Add(new dorderDataTable(ds.Tables["dorder"]));
                }
                if ((ds.Tables["dpeddg"] != null)) {
                    base.Tables.Add(new dpeddgDataTable(ds.Tables["dpeddg"]));
                }
                if ((ds.Tables["dpgin"] != null)) {
                    base.Tables.Add(new dpginDataTable(ds.Tables["dpgin"]));
                }
                if ((ds.Tables["dpissue"] != null)) {
                    base.Tables.Add(new dpissueDataTable(ds.Tables["dpissue"]));
                }
                if ((ds.Tables["dprec"] != null)) {
                    base.Tables.Add(new dprecDataTable(ds.Tables["dprec"]));
                }
                if ((ds.Tables["dprintis"] != null)) {
                    base.Tables.Add(new dprintisDataTable(ds.Tables["dprintis"]));
                }
                if ((ds.Tables["dpshade"] != null)) {
                    base.Tables.Add(new dpshadeDataTable(ds.Tables["dpshade"]));
                }
                if ((ds.Tables["dpslip"] != null)) {
                    base.Tables.Add(new dpslipDataTable(ds.Tables["dpslip"]));
                }
                if ((ds.Tables["dpurc"] != null)) {
                    base.Tables.Add(new dpurcDataTable(ds.Tables["dpurc"]));
                }
                if ((ds.Tables["drate"] != null)) {
                    base.Tables.Add(new drateDataTable(ds.Tables["drate"]));
                }
                if ((ds.Tables["drecp"] != null)) {
                    base.Tables.Add(new drecpDataTable(ds.Tables["drecp"]));
                }
                if ((ds.Tables["drevbill"] != null)) {
                    base.Tables.Add(new drevbillDataTable(ds.Tables["drevbill"]));
                }
                if ((ds.Tables["dstock"] != null)) {
                    base.Tables.Add(new dstockDataTable(ds.Tables["dstock"]));
                }
                if ((ds.Tables["dtbill"] != null)) {
                    base.Tables.Add(new dtbillDataTable(ds.Tables["dtbill"]));
                }
                if ((ds.Tables["eway_bill"] != null)) {
                    base.Tables.Add(new eway_billDataTable(ds.Tables["eway_bill"]));
                }
                if ((ds.Tables["ewayup"] != null)) {
                    base.Tables.Add(new ewayupDataTable(ds.Tables["ewayup"]));
                }
                if ((ds.Tables["farmamas"] != null)) {
                    base.Tables.Add(new farmamasDataTable(ds.Tables["farmamas"]));
                }
                if ((ds.Tables["fbatch"] != null)) {
                    base.Tables.Add(new fbatchDataTable(ds.Tables["fbatch"]));
                }
                if ((ds.Tables["fdbat"] != null)) {
                    base.Tables.Add(new fdbatDataTable(ds.Tables["fdbat"]));
                }
                if ((ds.Tables["finish"] != null)) {
                    base.Tables.Add(new finishDataTable(ds.Tables["finish"]));
                }
                if ((ds.Tables["fold"] != null)) {
                    base.Tables.Add(new foldDataTable(ds.Tables["fold"]));
                }
                if ((ds.Tables["fprod"] != null)) {
                    base.Tables.Add(new fprodDataTable(ds.Tables["fprod"]));
                }
                if ((ds.Tables["FYEAR"] != null)) {
                    base.Tables.Add(new FYEARDataTable(ds.Tables["FYEAR"]));
                }
                if ((ds.Tables["gate"] != null)) {
                    base.Tables.Add(new gateDataTable(ds.Tables["gate"]));
                }
                if ((ds.Tables["gatein"] != null)) {
                    base.Tables.Add(new gateinDataTable(ds.Tables["gatein"]));
                }
                if ((ds.Tables["gcheck"] != null)) {
                    base.Tables.Add(new gcheckDataTable(ds.Tables["gcheck"]));
                }
                if ((ds.Tables["gin"] != null)) {
                    base.Tables.Add(new ginDataTable(ds.Tables["gin"]));
                }
                if ((ds.Tables["gmas"] != null)) {
                    base.Tables.Add(new gmasDataTable(ds.Tables["gmas"]));
                }
                if ((ds.Tables["gorder"] != null)) {
                    base.Tables.Add(new gorderDataTable(ds.Tables["gorder"]));
                }
                if ((ds.Tables["gp"] != null)) {
                    base.Tables.Add(new gpDataTable(ds.Tables["gp"]));
                }
                if ((ds.Tables["groupmas"] != null)) {
                    base.Tables.Add(new groupmasDataTable(ds.Tables["groupmas"]));
                }
                if ((ds.Tables["gstact"] != null)) {
                    base.Tables.Add(new gstactDataTable(ds.Tables["gstact"]));
                }
                if ((ds.Tables["gstdnote"] != null)) {
                    base.Tables.Add(new gstdnoteDataTable(ds.Tables["gstdnote"]));
                }
                if ((ds.Tables["gstr2"] != null)) {
                    base.Tables.Add(new gstr2DataTable(ds.Tables["gstr2"]));
                }
                if ((ds.Tables["gstr2bdetail"] != null)) {
                    base.Tables.Add(new gstr2bdetailDataTable(ds.Tables["gstr2bdetail"]));
                }
                if ((ds.Tables["gstr2bmain"] != null)) {
                    base.Tables.Add(new gstr2bmainDataTable(ds.Tables["gstr2bmain"]));
                }
                if ((ds.Tables["hsnmas"] != null)) {
                    base.Tables.Add(new hsnmasDataTable(ds.Tables["hsnmas"]));
                }
                if ((ds.Tables["impdatapath"] != null)) {
                    base.Tables.Add(new impdatapathDataTable(ds.Tables["impdatapath"]));
                }
                if ((ds.Tables["insadd"] != null)) {
                    base.Tables.Add(new insaddDataTable(ds.Tables["insadd"]));
                }
                if ((ds.Tables["insurance"] != null)) {
                    base.Tables.Add(new insuranceDataTable(ds.Tables["insurance"]));
                }
                if ((ds.Tables["invoice"] != null)) {
                    base.Tables.Add(new invoiceDataTable(ds.Tables["invoice"]));
                }
                if ((ds.Tables["jbill"] != null)) {
                    base.Tables.Add(new jbillDataTable(ds.Tables["jbill"]));
                }
                if ((ds.Tables["jnl"] != null)) {
                    base.Tables.Add(new jnlDataTable(ds.Tables["jnl"]));
                }
                if ((ds.Tables["jrecp"] != null)) {
                    base.Tables.Add(new jrecpDataTable(ds.Tables["jrecp"]));
                }
                if ((ds.Tables["ledg"] != null)) {
                    base.Tables.Add(new ledgDataTable(ds.Tables["ledg"]));
                }
                if ((ds.Tables["ledger"] != null)) {
                    base.Tables.Add(new ledgerDataTable(ds.Tables["ledger"]));
                }
                if ((ds.Tables["lindextb"] != null)) {
                    base.Tables.Add(new lindextbDataTable(ds.Tables["lindextb"]));
                }
                if ((ds.Tables["lotissue"] != null)) {
                    base.Tables.Add(new lotissueDataTable(ds.Tables["lotissue"]));
                }
                if ((ds.Tables["maingroup"] != null)) {
                    base.Tables.Add(new maingroupDataTable(ds.Tables["maingroup"]));
                }
                if ((ds.Tables["markamas"] != null)) {
                    base.Tables.Add(new markamasDataTable(ds.Tables["markamas"]));
                }
                if ((ds.Tables["mcmas"] != null)) {
                    base.Tables.Add(new mcmasDataTable(ds.Tables["mcmas"]));
                }
                if ((ds.Tables["mdinvoice"] != null)) {
                    base.Tables.Add(new mdinvoiceDataTable(ds.Tables["mdinvoice"]));
                }
                if ((ds.Tables["millissue"] != null)) {
                    base.Tables.Add(new millissueDataTable(ds.Tables["millissue"]));
                }
                if ((ds.Tables["millrecd"] != null)) {
                    base.Tables.Add(new millrecdDataTable(ds.Tables["millrecd"]));
                }
                if ((ds.Tables["monthmtr"] != null)) {
                    base.Tables.Add(new monthmtrDataTable(ds.Tables["monthmtr"]));
                }
                if ((ds.Tables["mrecpt"] != null)) {
                    base.Tables.Add(new mrecptDataTable(ds.Tables["mrecpt"]));
                }
                if ((ds.Tables["msmcbl"] != null)) {
                    base.Tables.Add(new msmcblDataTable(ds.Tables["msmcbl"]));
                }
                if ((ds.Tables["mtrshort"] != null)) {
                    base.Tables.Add(new mtrshortDataTable(ds.Tables["mtrshort"]));
                }
                if ((ds.Tables["newuserau"] != null)) {
                    base.Tables.Add(new newuserauDataTable(ds.Tables["newuserau"]));
                }
                if ((ds.Tables["notes"] != null)) {
                    base.Tables.Add(new notesDataTable(ds.Tables["notes"]));
                }
                if ((ds.Tables["order"] != null)) {
                    base.Tables.Add(new orderDataTable(ds.Tables["order"]));
                }
                if ((ds.Tables["packcont"] != null)) {
                    base.Tables.Add(new packcontDataTable(ds.Tables["packcont"]));
                }
                if ((ds.Tables["packtype"] != null)) {
                    base.Tables.Add(new packtypeDataTable(ds.Tables["packtype"]));
                }
                if ((ds.Tables["pcons"] != null)) {
                    base.Tables.Add(new pconsDataTable(ds.Tables["pcons"]));
                }
                if ((ds.Tables["pdtbill"] != null)) {
                    base.Tables.Add(new pdtbillDataTable(ds.Tables["pdtbill"]));
                }
                if ((ds.Tables["peddg"] != null)) {
                    base.Tables.Add(new peddgDataTable(ds.Tables["peddg"]));
                }
                if ((ds.Tables["pgin"] != null)) {
                    base.Tables.Add(new pginDataTable(ds.Tables["pgin"]));
                }
                if ((ds.Tables["pissue"] != null)) {
                    base.Tables.Add(new pissueDataTable(ds.Tables["pissue"]));
                }
                if ((ds.Tables["pjbill"] != null)) {
                    base.Tables.Add(new pjbillDataTable(ds.Tables["pjbill"]));
                }
                if ((ds.Tables["plist"] != null)) {
                    base.Tables.Add(new plistDataTable(ds.Tables["plist"]));
                }
                if ((ds.Tables["pmas"] != null)) {
                    base.Tables.Add(new pmasDataTable(ds.Tables["pmas"]));
                }
                if ((ds.Tables["pmtadj"] != null)) {
                    base.Tables.Add(new pmtadjDataTable(ds.Tables["pmtadj"]));
                }
                if ((ds.Tables["printis"] != null)) {
                    base.Tables.Add(new printisDataTable(ds.Tables["printis"]));
                }
                if ((ds.Tables["pslip"] != null)) {
                    base.Tables.Add(new pslipDataTable(ds.Tables["pslip"]));
                }
                if ((ds.Tables["ptpmt"] != null)) {
                    base.Tables.Add(new ptpmtDataTable(ds.Tables["ptpmt"]));
                }
                if ((ds.Tables["purc"] != null)) {
                    base.Tables.Add(new purcDataTable(ds.Tables["purc"]));
                }
                if ((ds.Tables["purchq"] != null)) {
                    base.Tables.Add(new purchqDataTable(ds.Tables["purchq"]));
                }
                if ((ds.Tables["recp"] != null)) {
                    base.Tables.Add(new recpDataTable(ds.Tables["recp"]));
                }
                if ((ds.Tables["revbill"] != null)) {
                    base.Tables.Add(new revbillDataTable(ds.Tables["revbill"]));
                }
                if ((ds.Tables["sch"] != null)) {
                    base.Tables.Add(new schDataTable(ds.Tables["sch"]));
                }
                if ((ds.Tables["smsdetail"] != null)) {
                    base.Tables.Add(new smsdetailDataTable(ds.Tables["smsdetail"]));
                }
                if ((ds.Tables["statemas"] != null)) {
                    base.Tables.Add(new statemasDataTable(ds.Tables["statemas"]));
                }
                if ((ds.Tables["stmas"] != null)) {
                    base.Tables.Add(new stmasDataTable(ds.Tables["stmas"]));
                }
                if ((ds.Tables["stock"] != null)) {
                    base.Tables.Add(new stockDataTable(ds.Tables["stock"]));
                }
                if ((ds.Tables["stype"] != null)) {
                    base.Tables.Add(new stypeDataTable(ds.Tables["stype"]));
                }
                if ((ds.Tables["systemdetail"] != null)) {
                    base.Tables.Add(new systemdetailDataTable(ds.Tables["systemdetail"]));
                }
                if ((ds.Tables["table2a"] != null)) {
                    base.Tables.Add(new table2aDataTable(ds.Tables["table2a"]));
                }
                if ((ds.Tables["table2aa"] != null)) {
                    base.Tables.Add(new table2aaDataTable(ds.Tables["table2aa"]));
                }
                if ((ds.Tables["tablecdnr"] != null)) {
                    base.Tables.Add(new tablecdnrDataTable(ds.Tables["tablecdnr"]));
                }
                if ((ds.Tables["tablematch"] != null)) {
                    base.Tables.Add(new tablematchDataTable(ds.Tables["tablematch"]));
                }
                if ((ds.Tables["tds"] != null)) {
                    base.Tables.Add(new tdsDataTable(ds.Tables["tds"]));
                }
                if ((ds.Tables["tdsack"] != null)) {
                    base.Tables.Add(new tdsackDataTable(ds.Tables["tdsack"]));
                }
                if ((ds.Tables["tdsct"] != null)) {
                    base.Tables.Add(new tdsctDataTable(ds.Tables["tdsct"]));
                }
                if ((ds.Tables["tdspmt"] != null)) {
                    base.Tables.Add(new tdspmtDataTable(ds.Tables["tdspmt"]));
                }
                if ((ds.Tables["tpt"] != null)) {
                    base.Tables.Add(new tptDataTable(ds.Tables["tpt"]));
                }
                if ((ds.Tables["useraut"] != null)) {
                    base.Tables.Add(new userautDataTable(ds.Tables["useraut"]));
                }
                if ((ds.Tables["usergroup"] != null)) {
                    base.Tables.Add(new usergroupDataTable(ds.Tables["usergroup"]));
                }
                if ((ds.Tables["userright"] != null)) {
                    base.Tables.Add(new userrightDataTable(ds.Tables["userright"]));
                }
                if ((ds.Tables["usertable"] != null)) {
                    base.Tables.Add(new usertableDataTable(ds.Tables["usertable"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}
