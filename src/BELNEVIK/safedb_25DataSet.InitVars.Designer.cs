namespace BELNEVIK {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("safedb_25DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class safedb_25DataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableack = ((ackDataTable)(base.Tables["ack"]));
            if ((initTable == true)) {
                if ((this.tableack != null)) {
                    this.tableack.InitVars();
                }
            }
            this.tableagt = ((agtDataTable)(base.Tables["agt"]));
            if ((initTable == true)) {
                if ((this.tableagt != null)) {
                    this.tableagt.InitVars();
                }
            }
            this.tableasorder = ((asorderDataTable)(base.Tables["asorder"]));
            if ((initTable == true)) {
                if ((this.tableasorder != null)) {
                    this.tableasorder.InitVars();
                }
            }
            this.tablebatch = ((batchDataTable)(base.Tables["batch"]));
            if ((initTable == true)) {
                if ((this.tablebatch != null)) {
                    this.tablebatch.InitVars();
                }
            }
            this.tablebcons = ((bconsDataTable)(base.Tables["bcons"]));
            if ((initTable == true)) {
                if ((this.tablebcons != null)) {
                    this.tablebcons.InitVars();
                }
            }
            this.tablebillset = ((billsetDataTable)(base.Tables["billset"]));
            if ((initTable == true)) {
                if ((this.tablebillset != null)) {
                    this.tablebillset.InitVars();
                }
            }
            this.tablebiltpt = ((biltptDataTable)(base.Tables["biltpt"]));
            if ((initTable == true)) {
                if ((this.tablebiltpt != null)) {
                    this.tablebiltpt.InitVars();
                }
            }
            this.tablecard = ((cardDataTable)(base.Tables["card"]));
            if ((initTable == true)) {
                if ((this.tablecard != null)) {
                    this.tablecard.InitVars();
                }
            }
            this.tablecb = ((cbDataTable)(base.Tables["cb"]));
            if ((initTable == true)) {
                if ((this.tablecb != null)) {
                    this.tablecb.InitVars();
                }
            }
            this.tablecbook = ((cbookDataTable)(base.Tables["cbook"]));
            if ((initTable == true)) {
                if ((this.tablecbook != null)) {
                    this.tablecbook.InitVars();
                }
            }
            this.tablecchem = ((cchemDataTable)(base.Tables["cchem"]));
            if ((initTable == true)) {
                if ((this.tablecchem != null)) {
                    this.tablecchem.InitVars();
                }
            }
            this.tablechqprint = ((chqprintDataTable)(base.Tables["chqprint"]));
            if ((initTable == true)) {
                if ((this.tablechqprint != null)) {
                    this.tablechqprint.InitVars();
                }
            }
            this.tableCITYMAS = ((CITYMASDataTable)(base.Tables["CITYMAS"]));
            if ((initTable == true)) {
                if ((this.tableCITYMAS != null)) {
                    this.tableCITYMAS.InitVars();
                }
            }
            this.tableclstock = ((clstockDataTable)(base.Tables["clstock"]));
            if ((initTable == true)) {
                if ((this.tableclstock != null)) {
                    this.tableclstock.InitVars();
                }
            }
            this.tablecmatch = ((cmatchDataTable)(base.Tables["cmatch"]));
            if ((initTable == true)) {
                if ((this.tablecmatch != null)) {
                    this.tablecmatch.InitVars();
                }
            }
            this.tablecmerci = ((cmerciDataTable)(base.Tables["cmerci"]));
            if ((initTable == true)) {
                if ((this.tablecmerci != null)) {
                    this.tablecmerci.InitVars();
                }
            }
            this.tablecmercrd = ((cmercrdDataTable)(base.Tables["cmercrd"]));
            if ((initTable == true)) {
                if ((this.tablecmercrd != null)) {
                    this.tablecmercrd.InitVars();
                }
            }
            this.tablecmercrec = ((cmercrecDataTable)(base.Tables["cmercrec"]));
            if ((initTable == true)) {
                if ((this.tablecmercrec != null)) {
                    this.tablecmercrec.InitVars();
                }
            }
            this.tablecoltype = ((coltypeDataTable)(base.Tables["coltype"]));
            if ((initTable == true)) {
                if ((this.tablecoltype != null)) {
                    this.tablecoltype.InitVars();
                }
            }
            this.tablecompany = ((companyDataTable)(base.Tables["company"]));
            if ((initTable == true)) {
                if ((this.tablecompany != null)) {
                    this.tablecompany.InitVars();
                }
            }
            this.tableconfig = ((configDataTable)(base.Tables["config"]));
            if ((initTable == true)) {
                if ((this.tableconfig != null)) {
                    this.tableconfig.InitVars();
                }
            }
            this.tabledbat = ((dbatDataTable)(base.Tables["dbat"]));
            if ((initTable == true)) {
                if ((this.tabledbat != null)) {
                    this.tabledbat.InitVars();
                }
            }
            this.tabledbgstr9 = ((dbgstr9DataTable)(base.Tables["dbgstr9"]));
            if ((initTable == true)) {
                if ((this.tabledbgstr9 != null)) {
                    this.tabledbgstr9.InitVars();
                }
            }
            this.tabledbiltpt = ((dbiltptDataTable)(base.Tables["dbiltpt"]));
            if ((initTable == true)) {
                if ((this.tabledbiltpt != null)) {
                    this.tabledbiltpt.InitVars();
                }
            }
            this.tabledcard = ((dcardDataTable)(base.Tables["dcard"]));
            if ((initTable == true)) {
                if ((this.tabledcard != null)) {
                    this.tabledcard.InitVars();
                }
            }
            this.tableddnote = ((ddnoteDataTable)(base.Tables["ddnote"]));
            if ((initTable == true)) {
                if ((this.tableddnote != null)) {
                    this.tableddnote.InitVars();
                }
            }
            this.tableddpslip = ((ddpslipDataTable)(base.Tables["ddpslip"]));
            if ((initTable == true)) {
                if ((this.tableddpslip != null)) {
                    this.tableddpslip.InitVars();
                }
            }
            this.tabledesapp = ((desappDataTable)(base.Tables["desapp"]));
            if ((initTable == true)) {
                if ((this.tabledesapp != null)) {
                    this.tabledesapp.InitVars();
                }
            }
            this.tabledfinish = ((dfinishDataTable)(base.Tables["dfinish"]));
            if ((initTable == true)) {
                if ((this.tabledfinish != null)) {
                    this.tabledfinish.InitVars();
                }
            }
            this.tabledgcheck2 = ((dgcheck2DataTable)(base.Tables["dgcheck2"]));
            if ((initTable == true)) {
                if ((this.tabledgcheck2 != null)) {
                    this.tabledgcheck2.InitVars();
                }
            }
            this.tabledgin = ((dginDataTable)(base.Tables["dgin"]));
            if ((initTable == true)) {
                if ((this.tabledgin != null)) {
                    this.tabledgin.InitVars();
                }
            }
            this.tabledgorder = ((dgorderDataTable)(base.Tables["dgorder"]));
            if ((initTable == true)) {
                if ((this.tabledgorder != null)) {
                    this.tabledgorder.InitVars();
                }
            }
            this.tabledharamas = ((dharamasDataTable)(base.Tables["dharamas"]));
            if ((initTable == true)) {
                if ((this.tabledharamas != null)) {
                    this.tabledharamas.InitVars();
                }
            }
            this.tabledjbill = ((djbillDataTable)(base.Tables["djbill"]));
            if ((initTable == true)) {
                if ((this.tabledjbill != null)) {
                    this.tabledjbill.InitVars();
                }
            }
            this.tabledjrecp = ((djrecpDataTable)(base.Tables["djrecp"]));
            if ((initTable == true)) {
                if ((this.tabledjrecp != null)) {
                    this.tabledjrecp.InitVars();
                }
            }
            this.tabledmillissue = ((dmillissueDataTable)(base.Tables["dmillissue"]));
            if ((initTable == true)) {
                if ((this.tabledmillissue != null)) {
                    this.tabledmillissue.InitVars();
                }
            }
            this.tabledmillrecd = ((dmillrecdDataTable)(base.Tables["dmillrecd"]));
            if ((initTable == true)) {
                if ((this.tabledmillrecd != null)) {
                    this.tabledmillrecd.InitVars();
                }
            }
            this.tablednote = ((dnoteDataTable)(base.Tables["dnote"]));
            if ((initTable == true)) {
                if ((this.tablednote != null)) {
                    this.tablednote.InitVars();
                }
            }
            this.tablednrt = ((dnrtDataTable)(base.Tables["dnrt"]));
            if ((initTable == true)) {
                if ((this.tablednrt != null)) {
                    this.tablednrt.InitVars();
                }
            }
            this.tabledorder = ((dorderDataTable)(base.Tables["dorder"]));
            if ((initTable == true)) {
                if ((this.tabledorder != null)) {
                    this.tabledorder.InitVars();
                }
            }
            this.tabledpeddg = ((dpeddgDataTable)(base.Tables["dpeddg"]));
            if ((initTable == true)) {
                if ((this.tabledpeddg != null)) {
                    this.tabledpeddg.InitVars();
                }
            }
            this.tabledpgin = ((dpginDataTable)(base.Tables["dpgin"]));
            if ((initTable == true)) {
                if ((this.tabledpgin != null)) {
                    this.tabledpgin.InitVars();
                }
            }
            this.tabledpissue = ((dpissueDataTable)(base.Tables["dpissue"]));
            if ((initTable == true)) {
                if ((this.tabledpissue != null)) {
                    this.tabledpissue.InitVars();
                }
            }
            this.tabledprec = ((dprecDataTable)(base.Tables["dprec"]));
            if ((initTable == true)) {
                if ((this.tabledprec != null)) {
                    this.tabledprec.InitVars();
                }
            }
            this.tabledprintis = ((dprintisDataTable)(base.Tables["dprintis"]));
            if ((initTable == true)) {
                if ((this.tabledprintis != null)) {
                    this.tabledprintis.InitVars();
                }
            }
            this.tabledpshade = ((dpshadeDataTable)(base.Tables["dpshade"]));
            if ((initTable == true)) {
                if ((this.tabledpshade != null)) {
                    this.tabledpshade.InitVars();
                }
            }
            this.tabledpslip = ((dpslipDataTable)(base.Tables["dpslip"]));
            if ((initTable == true)) {
                if ((this.tabledpslip != null)) {
                    this.tabledpslip.InitVars();
                }
            }
            this.tabledpurc = ((dpurcDataTable)(base.Tables["dpurc"]));
            if ((initTable == true)) {
                if ((this.tabledpurc != null)) {
                    this.tabledpurc.InitVars();
                }
            }
            this.tabledrate = ((drateDataTable)(base.Tables["drate"]));
            if ((initTable == true)) {
                if ((this.tabledrate != null)) {
                    this.tabledrate.InitVars();
                }
            }
            this.tabledrecp = ((drecpDataTable)(base.Tables["drecp"]));
            if ((initTable == true)) {
                if ((this.tabledrecp != null)) {
                    this.tabledrecp.InitVars();
                }
            }
            this.tabledrevbill = ((drevbillDataTable)(base.Tables["drevbill"]));
            if ((initTable == true)) {
                if ((this.tabledrevbill != null)) {
                    this.tabledrevbill.InitVars();
                }
            }
            this.tabledstock = ((dstockDataTable)(base.Tables["dstock"]));
            if ((initTable == true)) {
                if ((this.tabledstock != null)) {
                    this.tabledstock.InitVars();
                }
            }
            this.tabledtbill = ((dtbillDataTable)(base.Tables["dtbill"]));
            if ((initTable == true)) {
                if ((this.tabledtbill != null)) {
                    this.tabledtbill.InitVars();
                }
            }
            this.tableeway_bill = ((eway_billDataTable)(base.Tables["eway_bill"]));
            if ((initTable == true)) {
                if ((this.tableeway_bill != null)) {
                    this.tableeway_bill.InitVars();
                }
            }
            this.tableewayup = ((ewayupDataTable)(base.Tables["ewayup"]));
            if ((initTable == true)) {
                if ((this.tableewayup != null)) {
                    this.tableewayup.InitVars();
                }
            }
            this.tablefarmamas = ((farmamasDataTable)(base.Tables["farmamas"]));
            if ((initTable == true)) {
                if ((this.tablefarmamas != null)) {
                    this.tablefarmamas.InitVars();
                }
            }
            this.tablefbatch = ((fbatchDataTable)(base.Tables["fbatch"]));
            if ((initTable == true)) {
                if ((this.tablefbatch != null)) {
                    this.tablefbatch.InitVars();
                }
            }
            this.tablefdbat = ((fdbatDataTable)(base.Tables["fdbat"]));
            if ((initTable == true)) {
                if ((this.tablefdbat != null)) {
                    this.tablefdbat.InitVars();
                }
            }
            this.tablefinish = ((finishDataTable)(base.Tables["finish"]));
            if ((initTable == true)) {
                if ((this.tablefinish != null)) {
                    this.tablefinish.InitVars();
                }
            }
            this.tablefold = ((foldDataTable)(base.Tables["fold"]));
            if ((initTable == true)) {
                if ((this.tablefold != null)) {
                    this.tablefold.InitVars();
                }
            }
            this.tablefprod = ((fprodDataTable)(base.Tables["fprod"]));
            if ((initTable == true)) {
                if ((this.tablefprod != null)) {
                    this.tablefprod.InitVars();
                }
            }
            this.tableFYEAR = ((FYEARDataTable)(base.Tables["FYEAR"]));
            if ((initTable == true)) {
                if ((this.tableFYEAR != null)) {
                    this.tableFYEAR.InitVars();
                }
            }
            this.tablegate = ((gateDataTable)(base.Tables["gate"]));
            if ((initTable == true)) {
                if ((this.tablegate != null)) {
                    this.tablegate.InitVars();
                }
            }
            this.tablegatein = ((gateinDataTable)(base.Tables["gatein"]));
            if ((initTable == true)) {
                if ((this.tablegatein != null)) {
                    this.tablegatein.InitVars();
                }
            }
            this.tablegcheck = ((gcheckDataTable)(base.Tables["gcheck"]));
            if ((initTable == true)) {
                if ((this.tablegcheck != null)) {
                    this.tablegcheck.InitVars();
                }
            }
            this.tablegin = ((ginDataTable)(base.Tables["gin"]));
            if ((initTable == true)) {
                if ((this.tablegin != null)) {
                    this.tablegin.InitVars();
                }
            }
            this.tablegmas = ((gmasDataTable)(base.Tables["gmas"]));
            if ((initTable == true)) {
                if ((this.tablegmas != null)) {
                    this.tablegmas.InitVars();
                }
            }
            this.tablegorder = ((gorderDataTable)(base.Tables["gorder"]));
            if ((initTable == true)) {
                if ((this.tablegorder != null)) {
                    this.tablegorder.InitVars();
                }
            }
            this.tablegp = ((gpDataTable)(base.Tables["gp"]));
            if ((initTable == true)) {
                if ((this.tablegp != null)) {
                    this.tablegp.InitVars();
                }
            }
            this.tablegroupmas = ((groupmasDataTable)(base.Tables["groupmas"]));
            if ((initTable == true)) {
                if ((this.tablegroupmas != null)) {
                    this.tablegroupmas.InitVars();
                }
            }
            this.tablegstact = ((gstactDataTable)(base.Tables["gstact"]));
            if ((initTable == true)) {
                if ((this.tablegstact != null)) {
                    this.tablegstact.InitVars();
                }
            }
            this.tablegstdnote = ((gstdnoteDataTable)(base.Tables["gstdnote"]));
            if ((initTable == true)) {
                if ((this.tablegstdnote != null)) {
                    this.tablegstdnote.InitVars();
                }
            }
            this.tablegstr2 = ((gstr2DataTable)(base.Tables["gstr2"]));
            if ((initTable == true)) {
                if ((this.tablegstr2 != null)) {
                    this.tablegstr2.InitVars();
                }
            }
            this.tablegstr2bdetail = ((gstr2bdetailDataTable)(base.Tables["gstr2bdetail"]));
            if ((initTable == true)) {
                if ((this.tablegstr2bdetail != null)) {
                    this.tablegstr2bdetail.InitVars();
                }
            }
            this.tablegstr2bmain = ((gstr2bmainDataTable)(base.Tables["gstr2bmain"]));
            if ((initTable == true)) {
                if ((this.tablegstr2bmain != null)) {
                    this.tablegstr2bmain.InitVars();
                }
            }
            this.tablehsnmas = ((hsnmasDataTable)(base.Tables["hsnmas"]));
            if ((initTable == true)) {
                if ((this.tablehsnmas != null)) {
                    this.tablehsnmas.InitVars();
                }
            }
            this.tableimpdatapath = ((impdatapathDataTable)(base.Tables["impdatapath"]));
            if ((initTable == true)) {
                if ((this.tableimpdatapath != null)) {
                    this.tableimpdatapath.InitVars();
                }
            }
            this.tableinsadd = ((insaddDataTable)(base.Tables["insadd"]));
            if ((initTable == true)) {
                if ((this.tableinsadd != null)) {
                    this.tableinsadd.InitVars();
                }
            }
            this.tableinsurance = ((insuranceDataTable)(base.Tables["insurance"]));
            if ((initTable == true)) {
                if ((this.tableinsurance != null)) {
                    this.tableinsurance.InitVars();
                }
            }
            this.tableinvoice = ((invoiceDataTable)(base.Tables["invoice"]));
            if ((initTable == true)) {
                if ((this.tableinvoice != null)) {
                    this.tableinvoice.InitVars();
                }
            }
            this.tablejbill = ((jbillDataTable)(base.Tables["jbill"]));
            if ((initTable == true)) {
                if ((this.tablejbill != null)) {
                    this.tablejbill.InitVars();
                }
            }
            this.tablejnl = ((jnlDataTable)(base.Tables["jnl"]));
            if ((initTable == true)) {
                if ((this.tablejnl != null)) {
                    this.tablejnl.InitVars();
                }
            }
            this.tablejrecp = ((jrecpDataTable)(base.Tables["jrecp"]));
            if ((initTable == true)) {
                if ((this.tablejrecp != null)) {
                    this.tablejrecp.InitVars();
                }
            }
            this.tableledg = ((ledgDataTable)(base.Tables["ledg"]));
            if ((initTable == true)) {
                if ((this.tableledg != null)) {
                    this.tableledg.InitVars();
                }
            }
            this.tableledger = ((ledgerDataTable)(base.Tables["ledger"]));
            if ((initTable == true)) {
                if ((this.tableledger != null)) {
                    this.tableledger.InitVars();
                }
            }
            this.tablelindextb = ((lindextbDataTable)(base.Tables["lindextb"]));
            if ((initTable == true)) {
                if ((this.tablelindextb != null)) {
                    this.tablelindextb.InitVars();
                }
            }
            this.tablelotissue = ((lotissueDataTable)(base.Tables["lotissue"]));
            if ((initTable == true)) {
                if ((this.tablelotissue != null)) {
                    this.tablelotissue.InitVars();
                }
            }
            this.tablemaingroup = ((maingroupDataTable)(base.Tables["maingroup"]));
            if ((initTable == true)) {
                if ((this.tablemaingroup != null)) {
                    this.tablemaingroup.InitVars();
                }
            }
            this.tablemarkamas = ((markamasDataTable)(base.Tables["markamas"]));
            if ((initTable == true)) {
                if ((this.tablemarkamas != null)) {
                    this.tablemarkamas.InitVars();
                }
            }
            this.tablemcmas = ((mcmasDataTable)(base.Tables["mcmas"]));
            if ((initTable == true)) {
                if ((this.tablemcmas != null)) {
                    this.tablemcmas.InitVars();
                }
            }
            this.tablemdinvoice = ((mdinvoiceDataTable)(base.Tables["mdinvoice"]));
            if ((initTable == true)) {
                if ((this.tablemdinvoice != null)) {
                    this.tablemdinvoice.InitVars();
                }
            }
            this.tablemillissue = ((millissueDataTable)(base.Tables["millissue"]));
            if ((initTable == true)) {
                if ((this.tablemillissue != null)) {
                    this.tablemillissue.InitVars();
                }
            }
            this.tablemillrecd = ((millrecdDataTable)(base.Tables["millrecd"]));
            if ((initTable == true)) {
                if ((this.tablemillrecd != null)) {
                    this.tablemillrecd.InitVars();
                }
            }
            this.tablemonthmtr = ((monthmtrDataTable)(base.Tables["monthmtr"]));
            if ((initTable == true)) {
                if ((this.tablemonthmtr != null)) {
                    this.tablemonthmtr.InitVars();
                }
            }
            this.tablemrecpt = ((mrecptDataTable)(base.Tables["mrecpt"]));
            if ((initTable == true)) {
                if ((this.tablemrecpt != null)) {
                    this.tablemrecpt.InitVars();
                }
            }
            this.tablemsmcbl = ((msmcblDataTable)(base.Tables["msmcbl"]));
            if ((initTable == true)) {
                if ((this.tablemsmcbl != null)) {
                    this.tablemsmcbl.InitVars();
                }
            }
            this.tablemtrshort = ((mtrshortDataTable)(base.Tables["mtrshort"]));
            if ((initTable == true)) {
                if ((this.tablemtrshort != null)) {
                    this.tablemtrshort.InitVars();
                }
            }
            this.tablenewuserau = ((newuserauDataTable)(base.Tables["newuserau"]));
            if ((initTable == true)) {
                if ((this.tablenewuserau != null)) {
                    this.tablenewuserau.InitVars();
                }
            }
            this.tablenotes = ((notesDataTable)(base.Tables["notes"]));
            if ((initTable == true)) {
                if ((this.tablenotes != null)) {
                    this.tablenotes.InitVars();
                }
            }
            this.tableorder = ((orderDataTable)(base.Tables["order"]));
            if ((initTable == true)) {
                if ((this.tableorder != null)) {
                    this.tableorder.InitVars();
                }
            }
            this.tablepackcont = ((packcontDataTable)(base.Tables["packcont"]));
            if ((initTable == true)) {
                if ((this.tablepackcont != null)) {
                    this.tablepackcont.InitVars();
                }
            }
            this.tablepacktype = ((packtypeDataTable)(base.Tables["packtype"]));
            if ((initTable == true)) {
                if ((this.tablepacktype != null)) {
                    this.tablepacktype.InitVars();
                }
            }
            this.tablepcons = ((pconsDataTable)(base.Tables["pcons"]));
            if ((initTable == true)) {
                if ((this.tablepcons != null)) {
                    this.tablepcons.InitVars();
                }
            }
            this.tablepdtbill = ((pdtbillDataTable)(base.Tables["pdtbill"]));
            if ((initTable == true)) {
                if ((this.tablepdtbill != null)) {
                    this.tablepdtbill.InitVars();
                }
            }
            this.tablepeddg = ((peddgDataTable)(base.Tables["peddg"]));
            if ((initTable == true)) {
                if ((this.tablepeddg != null)) {
                    this.tablepeddg.InitVars();
                }
            }
            this.tablepgin = ((pginDataTable)(base.Tables["pgin"]));
            if ((initTable == true)) {
                if ((this.tablepgin != null)) {
                    this.tablepgin.InitVars();
                }
            }
            this.tablepissue = ((pissueDataTable)(base.Tables["pissue"]));
            if ((initTable == true)) {
                if ((this.tablepissue != null)) {
                    this.tablepissue.InitVars();
                }
            }
            this.tablepjbill = ((pjbillDataTable)(base.Tables["pjbill"]));
            if ((initTable == true)) {
                if ((this.tablepjbill != null)) {
                    this.tablepjbill.InitVars();
                }
            }
            this.tableplist = ((plistDataTable)(base.Tables["plist"]));
            if ((initTable == true)) {
                if ((this.tableplist != null)) {
                    this.tableplist.InitVars();
                }
            }
            this.tablepmas = ((pmasDataTable)(base.Tables["pmas"]));
            if ((initTable == true)) {
                if ((this.tablepmas != null)) {
                    this.tablepmas.InitVars();
                }
            }
            this.tablepmtadj = ((pmtadjDataTable)(base.Tables["pmtadj"]));
            if ((initTable == true)) {
                if ((this.tablepmtadj != null)) {
                    this.tablepmtadj.InitVars();
                }
            }
            this.tableprintis = ((printisDataTable)(base.Tables["printis"]));
            if ((initTable == true)) {
                if ((this.tableprintis != null)) {
                    this.tableprintis.InitVars();
                }
            }
            this.tablepslip = ((pslipDataTable)(base.Tables["pslip"]));
            if ((initTable == true)) {
                if ((this.tablepslip != null)) {
                    this.tablepslip.InitVars();
                }
            }
            this.tableptpmt = ((ptpmtDataTable)(base.Tables["ptpmt"]));
            if ((initTable == true)) {
                if ((this.tableptpmt != null)) {
                    this.tableptpmt.InitVars();
                }
            }
            this.tablepurc = ((purcDataTable)(base.Tables["purc"]));
            if ((initTable == true)) {
                if ((this.tablepurc != null)) {
                    this.tablepurc.InitVars();
                }
            }
            this.tablepurchq = ((purchqDataTable)(base.Tables["purchq"]));
            if ((initTable == true)) {
                if ((this.tablepurchq != null)) {
                    this.tablepurchq.InitVars();
                }
            }
            this.tablerecp = ((recpDataTable)(base.Tables["recp"]));
            if ((initTable == true)) {
                if ((this.tablerecp != null)) {
                    this.tablerecp.InitVars();
                }
            }
            this.tablerevbill = ((revbillDataTable)(base.Tables["revbill"]));
            if ((initTable == true)) {
                if ((this.tablerevbill != null)) {
                    this.tablerevbill.InitVars();
                }
            }
            this.tablesch = ((schDataTable)(base.Tables["sch"]));
            if ((initTable == true)) {
                if ((this.tablesch != null)) {
                    this.tablesch.InitVars();
                }
            }
            this.tablesmsdetail = ((smsdetailDataTable)(base.Tables["smsdetail"]));
            if ((initTable == true)) {
                if ((this.tablesmsdetail != null)) {
                    this.tablesmsdetail.InitVars();
                }
            }
            this.tablestatemas = ((statemasDataTable)(base.Tables["statemas"]));
            if ((initTable == true)) {
                if ((this.tablestatemas != null)) {
                    this.tablestatemas.InitVars();
                }
            }
            this.tablestmas = ((stmasDataTable)(base.Tables["stmas"]));
            if ((initTable == true)) {
                if ((this.tablestmas != null)) {
                    this.tablestmas.InitVars();
                }
            }
            this.tablestock = ((stockDataTable)(base.Tables["stock"]));
            if ((initTable == true)) {
                if ((this.tablestock != null)) {
                    this.tablestock.InitVars();
                }
            }
            this.tablestype = ((stypeDataTable)(base.Tables["stype"]));
            if ((initTable == true)) {
                if ((this.tablestype != null)) {
                    this.tablestype.InitVars();
                }
            }
            this.tablesystemdetail = ((systemdetailDataTable)(base.Tables["systemdetail"]));
            if ((initTable == true)) {
                if ((this.tablesystemdetail != null)) {
                    this.tablesystemdetail.InitVars();
                }
            }
            this.tabletable2a = ((table2aDataTable)(base.Tables["table2a"]));
            if ((initTable == true)) {
                if ((this.tabletable2a != null)) {
                    this.tabletable2a.InitVars();
                }
            }
            this.tabletable2aa = ((table2aaDataTable)(base.Tables["table2aa"]));
            if ((initTable == true)) {
                if ((this.tabletable2aa != null)) {
                    this.tabletable2aa.InitVars();
                }
            }
            this.tabletablecdnr = ((tablecdnrDataTable)(base.Tables["tablecdnr"]));
            if ((initTable == true)) {
                if ((this.tabletablecdnr != null)) {
                    this.tabletablecdnr.InitVars();
                }
            }
            this.tabletablematch = ((tablematchDataTable)(base.Tables["tablematch"]));
            if ((initTable == true)) {
                if ((this.tabletablematch != null)) {
                    this.tabletablematch.InitVars();
                }
            }
            this.tabletds = ((tdsDataTable)(base.Tables["tds"]));
            if ((initTable == true)) {
                if ((this.tabletds != null)) {
                    this.tabletds.InitVars();
                }
            }
            this.tabletdsack = ((tdsackDataTable)(base.Tables["tdsack"]));
            if ((initTable == true)) {
                if ((this.tabletdsack != null)) {
                    this.tabletdsack.InitVars();
                }
            }
            this.tabletdsct = ((tdsctDataTable)(base.Tables["tdsct"]));
            if ((initTable == true)) {
                if ((this.tabletdsct != null)) {
                    this.tabletdsct.InitVars();
                }
            }
            this.tabletdspmt = ((tdspmtDataTable)(base.Tables["tdspmt"]));
            if ((initTable == true)) {
                if ((this.tabletdspmt != null)) {
                    this.tabletdspmt.InitVars();
                }
            }
            this.tabletpt = ((tptDataTable)(base.Tables["tpt"]));
            if ((initTable == true)) {
                if ((this.tabletpt != null)) {
                    this.tabletpt.InitVars();
                }
            }
            this.tableuseraut = ((userautDataTable)(base.Tables["useraut"]));
            if ((initTable == true)) {
                if ((this.tableuseraut != null)) {
                    this.tableuseraut.InitVars();
                }
            }
            this.tableusergroup = ((usergroupDataTable)(base.Tables["usergroup"]));
            if ((initTable == true)) {
                if ((this.tableusergroup != null)) {
                    this.tableusergroup.InitVars();
                }
            }
            this.tableuserright = ((userrightDataTable)(base.Tables["userright"]));
            if ((initTable == true)) {
                if ((this.tableuserright != null)) {
                    this.tableuserright.InitVars();
                }
            }
            this.tableusertable = ((usertableDataTable)(base.Tables["usertable"]));
            if ((initTable == true)) {
                if ((this.tableusertable != null)) {
                    this.tableusertable.InitVars();
                }
            }
        }
    }
}

#pragma warning restore 1591
