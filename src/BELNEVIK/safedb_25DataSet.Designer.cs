using System;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BELNEVIK
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("safedb_25DataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class safedb_25DataSet : DataSet
    {

        private ackDataTable tableack;

        private agtDataTable tableagt;

        private asorderDataTable tableasorder;

        private batchDataTable tablebatch;

        private bconsDataTable tablebcons;

        private billsetDataTable tablebillset;

        private biltptDataTable tablebiltpt;

        private cardDataTable tablecard;

        private cbDataTable tablecb;

        private cbookDataTable tablecbook;

        private cchemDataTable tablecchem;

        private chqprintDataTable tablechqprint;

        private CITYMASDataTable tableCITYMAS;

        private clstockDataTable tableclstock;

        private cmatchDataTable tablecmatch;

        private cmerciDataTable tablecmerci;

        private cmercrdDataTable tablecmercrd;

        private cmercrecDataTable tablecmercrec;

        private coltypeDataTable tablecoltype;

        private companyDataTable tablecompany;

        private configDataTable tableconfig;

        private dbatDataTable tabledbat;

        private dbgstr9DataTable tabledbgstr9;

        private dbiltptDataTable tabledbiltpt;

        private dcardDataTable tabledcard;

        private ddnoteDataTable tableddnote;

        private ddpslipDataTable tableddpslip;

        private desappDataTable tabledesapp;

        private dfinishDataTable tabledfinish;

        private dgcheck2DataTable tabledgcheck2;

        private dginDataTable tabledgin;

        private dgorderDataTable tabledgorder;

        private dharamasDataTable tabledharamas;

        private djbillDataTable tabledjbill;

        private djrecpDataTable tabledjrecp;

        private dmillissueDataTable tabledmillissue;

        private dmillrecdDataTable tabledmillrecd;

        private dnoteDataTable tablednote;

        private dnrtDataTable tablednrt;

        private dorderDataTable tabledorder;

        private dpeddgDataTable tabledpeddg;

        private dpginDataTable tabledpgin;

        private dpissueDataTable tabledpissue;

        private dprecDataTable tabledprec;

        private dprintisDataTable tabledprintis;

        private dpshadeDataTable tabledpshade;

        private dpslipDataTable tabledpslip;

        private dpurcDataTable tabledpurc;

        private drateDataTable tabledrate;

        private drecpDataTable tabledrecp;

        private drevbillDataTable tabledrevbill;

        private dstockDataTable tabledstock;

        private dtbillDataTable tabledtbill;

        private eway_billDataTable tableeway_bill;

        private ewayupDataTable tableewayup;

        private farmamasDataTable tablefarmamas;

        private fbatchDataTable tablefbatch;

        private fdbatDataTable tablefdbat;

        private finishDataTable tablefinish;

        private foldDataTable tablefold;

        private fprodDataTable tablefprod;

        private FYEARDataTable tableFYEAR;

        private gateDataTable tablegate;

        private gateinDataTable tablegatein;

        private gcheckDataTable tablegcheck;

        private ginDataTable tablegin;

        private gmasDataTable tablegmas;

        private gorderDataTable tablegorder;

        private gpDataTable tablegp;

        private groupmasDataTable tablegroupmas;

        private gstactDataTable tablegstact;

        private gstdnoteDataTable tablegstdnote;

        private gstr2DataTable tablegstr2;

        private gstr2bdetailDataTable tablegstr2bdetail;

        private gstr2bmainDataTable tablegstr2bmain;

        private hsnmasDataTable tablehsnmas;

        private impdatapathDataTable tableimpdatapath;

        private insaddDataTable tableinsadd;

        private insuranceDataTable tableinsurance;

        private invoiceDataTable tableinvoice;

        private jbillDataTable tablejbill;

        private jnlDataTable tablejnl;

        private jrecpDataTable tablejrecp;

        private ledgDataTable tableledg;

        private ledgerDataTable tableledger;

        private lindextbDataTable tablelindextb;

        private lotissueDataTable tablelotissue;

        private maingroupDataTable tablemaingroup;

        private markamasDataTable tablemarkamas;

        private mcmasDataTable tablemcmas;

        private mdinvoiceDataTable tablemdinvoice;

        private millissueDataTable tablemillissue;

        private millrecdDataTable tablemillrecd;

        private monthmtrDataTable tablemonthmtr;

        private mrecptDataTable tablemrecpt;

        private msmcblDataTable tablemsmcbl;

        private mtrshortDataTable tablemtrshort;

        private newuserauDataTable tablenewuserau;

        private notesDataTable tablenotes;

        private orderDataTable tableorder;

        private packcontDataTable tablepackcont;

        private packtypeDataTable tablepacktype;

        private pconsDataTable tablepcons;

        private pdtbillDataTable tablepdtbill;

        private peddgDataTable tablepeddg;

        private pginDataTable tablepgin;

        private pissueDataTable tablepissue;

        private pjbillDataTable tablepjbill;

        private plistDataTable tableplist;

        private pmasDataTable tablepmas;

        private pmtadjDataTable tablepmtadj;

        private printisDataTable tableprintis;

        private pslipDataTable tablepslip;

        private ptpmtDataTable tableptpmt;

        private purcDataTable tablepurc;

        private purchqDataTable tablepurchq;

        private recpDataTable tablerecp;

        private revbillDataTable tablerevbill;

        private schDataTable tablesch;

        private smsdetailDataTable tablesmsdetail;

        private statemasDataTable tablestatemas;

        private stmasDataTable tablestmas;

        private stockDataTable tablestock;

        private stypeDataTable tablestype;

        private systemdetailDataTable tablesystemdetail;

        private table2aDataTable tabletable2a;

        private table2aaDataTable tabletable2aa;

        private tablecdnrDataTable tabletablecdnr;

        private tablematchDataTable tabletablematch;

        private tdsDataTable tabletds;

        private tdsackDataTable tabletdsack;

        private tdsctDataTable tabletdsct;

        private tdspmtDataTable tabletdspmt;

        private tptDataTable tabletpt;

        private userautDataTable tableuseraut;

        private usergroupDataTable tableusergroup;

        private userrightDataTable tableuserright;

        private usertableDataTable tableusertable;

        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public safedb_25DataSet()
        {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
    }
}
