using System;

namespace WindowsFormsApp
{
    public partial class MAINSCREEN
    {
        private void InitializeComponent()
        {
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            cOMPANYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sELECTCOMPANYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sELECTFINANCIALYEARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eDITCOMPANYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            oPENINGBALANCEENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rEPORTUPLOADERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            uSERCONTROLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mENUUPDATEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADASLOCALHOSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            uSERMASTERPASSWORDCHANGEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lOGOUTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mASTERSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aCCOUNTLEDGERMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aGENTMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            tRANSPORTMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            qUALITYMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hSNMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pACKINGCONTRACTORMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sCREENFARMAMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sCHEDULEMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pAYMENTTERMSMASTERDHARAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tERMSAPPLYTOPARTYAGENTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hSNCODEMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            iNSURANCEPOLICYMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cOURIERMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pROCESSMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rECIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fINANCIALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fINANCIALDATAENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cASHENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bANKENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            jOURNALENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bANKSTATEMENTIMPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bANKRECONCILATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aCCOUNTLEDGERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pAYMENTADJUSTMENTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mULTIPLEACCOUNTLEDGERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            iNTERESTCALCULATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fINALACCOUNTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tRIALBALANCEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tRADINGPLACCOUNTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bALANCESHEETToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dEPRECIATIONCHARTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tRADINGPNLAUTOCLOSINGENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cLOSINGSTOCKENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cASHBOOKBANKBOOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cASHBOOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            jOURNALREGITERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tDSENTRYANDTDSREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tDSDEDUCTIONENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tDSDEPOSITEENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tDSRETURNANDREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pURCHASEINVOICETDSREPLACEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tCSENTRYANDTCSREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dEBITNOTEENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gSTCREDITNOTEENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dEBITNOTECREDITNOTEREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gSTREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dISCOUNTCreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sCHEDULEWISEPAYMENTREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pAYMENTVOUCHERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sALESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            sALESBILLORDERCONNECTEDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            tRADINGSALESINVOICEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            sALESRETURNCREDITNOTEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sALESORDERREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pACKINGSLIPREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tRADINGSALESREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tRADINGSALESREGISTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bROKERAGESTATEMENTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            oUTSTANDINGREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aGEWISEOUTSTANDINGREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pAYMENTREGISTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dEBITNOTECLEARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bROKERAGESTATEMENTToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            iNSURANCEDECLARATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tRANSPORTSTATEMENTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pACKINGCONTRACTORWAGESREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dISPATCHREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lRUPDATEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            iNVOICECOVERINGLETTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cOURIERENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pACKINGWAGESENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pURCHASEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            gREYPURCHASEBILLENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            jOBPURCHASEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pURCHASERETURNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pURCHASEREGISTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pAYBLEREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pURCHASEORDERREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mONTHLYPURCHASESUMMARYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pROCESSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            tRIALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mILLRECEIPTENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fOLDINGCUTTINGENTRYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mILLSTOCKREPORTToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            gREYSTOCKREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fOLDINGSTOCKREPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mARKAMASTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mILLLEDGERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gREYCLOTHLEDGERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fINISHEDGOODSLEDGERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            jOBISSUEMANUALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gSTMENUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADGSTRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADGSTR1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADGSTR1AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADGSTR2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADGSTR3BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADALLGSTRETURNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADIMSDATAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWLOADTABLE8AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dOWNLOADToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            rECONCILEBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mATCHGSTR2AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mATCHGSTR2BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gSTRETURNSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gSTREPORTSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            iMPORTJSONFILEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gSTR2AIMPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gST22BIMPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eWAYBILLANDEINVOICEREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hSNWISESUMMARYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cHARTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sALESANALYSISToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pURCHASEANALYSISToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wHATSAPPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sALESBILLWHATSAPPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            oUTSTANDINGWHATSAPPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sALESBILLWHATSAPPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            cONFIGURATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aPPLICATIONCONFIGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            iMPORTDATASAFEDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            iMPORTDATAOTHERAPPLICATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cHEQUEPRINTSETTINGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            uPLOADBANNERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wHATSAPPCONFIGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mOBILEAPPUSERSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mOBILEAPPICONUPLOADToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            uTILITYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cHEQUEPRINTINGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aDDRESSLABELPRINTINGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gLOBELSEARCHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aUDITTRAILToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lEDGERREPOSTINGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bACKUPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            jOBPROCESSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gREYINWARDENTRYSYNTHETICToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gREYINWARDENTRYCOTTONCLOTHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bATCHPREPARATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            qUITToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            label1 = new System.Windows.Forms.Label();
            pROCESSGREYQUALITYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cOMPANYToolStripMenuItem, mASTERSToolStripMenuItem, fINANCIALToolStripMenuItem, sALESToolStripMenuItem, pURCHASEToolStripMenuItem, pROCESSToolStripMenuItem, gSTMENUToolStripMenuItem, cHARTToolStripMenuItem, wHATSAPPToolStripMenuItem, cONFIGURATIONToolStripMenuItem, uTILITYToolStripMenuItem, jOBPROCESSToolStripMenuItem, qUITToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1467, 24);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(menuStrip1_ItemClicked);
            // 
            // cOMPANYToolStripMenuItem
            // 
            cOMPANYToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { sELECTCOMPANYToolStripMenuItem, sELECTFINANCIALYEARToolStripMenuItem, eDITCOMPANYToolStripMenuItem, oPENINGBALANCEENTRYToolStripMenuItem, rEPORTUPLOADERToolStripMenuItem, uSERCONTROLToolStripMenuItem, mENUUPDATEToolStripMenuItem, dOWNLOADASLOCALHOSTToolStripMenuItem, uSERMASTERPASSWORDCHANGEToolStripMenuItem, lOGOUTToolStripMenuItem });
            cOMPANYToolStripMenuItem.Name = "cOMPANYToolStripMenuItem";
            cOMPANYToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            cOMPANYToolStripMenuItem.Text = "COMPANY";
            // 
            // sELECTCOMPANYToolStripMenuItem
            // 
            sELECTCOMPANYToolStripMenuItem.Name = "sELECTCOMPANYToolStripMenuItem";
            sELECTCOMPANYToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            sELECTCOMPANYToolStripMenuItem.Text = "SELECT COMPANY";
            sELECTCOMPANYToolStripMenuItem.Click += new System.EventHandler(sELECTCOMPANYToolStripMenuItem_Click);
            // 
            // sELECTFINANCIALYEARToolStripMenuItem
            // 
            sELECTFINANCIALYEARToolStripMenuItem.Name = "sELECTFINANCIALYEARToolStripMenuItem";
            sELECTFINANCIALYEARToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            sELECTFINANCIALYEARToolStripMenuItem.Text = "SELECT FINANCIAL YEAR";
            sELECTFINANCIALYEARToolStripMenuItem.Click += new System.EventHandler(sELECTFINANCIALYEARToolStripMenuItem_Click);
            // 
            // eDITCOMPANYToolStripMenuItem
            // 
            eDITCOMPANYToolStripMenuItem.Name = "eDITCOMPANYToolStripMenuItem";
            eDITCOMPANYToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            eDITCOMPANYToolStripMenuItem.Text = "EDIT COMPANY";
            // 
            // oPENINGBALANCEENTRYToolStripMenuItem
            // 
            oPENINGBALANCEENTRYToolStripMenuItem.Name = "oPENINGBALANCEENTRYToolStripMenuItem";
            oPENINGBALANCEENTRYToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            oPENINGBALANCEENTRYToolStripMenuItem.Text = "OPENING BALANCE ENTRY";
            oPENINGBALANCEENTRYToolStripMenuItem.Click += new System.EventHandler(oPENINGBALANCEENTRYToolStripMenuItem_Click);
            // 
            // rEPORTUPLOADERToolStripMenuItem
            // 
            rEPORTUPLOADERToolStripMenuItem.Name = "rEPORTUPLOADERToolStripMenuItem";
            rEPORTUPLOADERToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            rEPORTUPLOADERToolStripMenuItem.Text = "REPORT UPLOADER";
            rEPORTUPLOADERToolStripMenuItem.Click += new System.EventHandler(rEPORTUPLOADERToolStripMenuItem_Click);
            // 
            // uSERCONTROLToolStripMenuItem
            // 
            uSERCONTROLToolStripMenuItem.Name = "uSERCONTROLToolStripMenuItem";
            uSERCONTROLToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            uSERCONTROLToolStripMenuItem.Text = "USER CONTROL";
            uSERCONTROLToolStripMenuItem.Click += new System.EventHandler(uSERCONTROLToolStripMenuItem_Click);
            // 
            // mENUUPDATEToolStripMenuItem
            // 
            mENUUPDATEToolStripMenuItem.Name = "mENUUPDATEToolStripMenuItem";
            mENUUPDATEToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            mENUUPDATEToolStripMenuItem.Text = "MENU UPDATE";
            mENUUPDATEToolStripMenuItem.Click += new System.EventHandler(mENUUPDATEToolStripMenuItem_Click);
            // 
            // dOWNLOADASLOCALHOSTToolStripMenuItem
            // 
            dOWNLOADASLOCALHOSTToolStripMenuItem.Name = "dOWNLOADASLOCALHOSTToolStripMenuItem";
            dOWNLOADASLOCALHOSTToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            dOWNLOADASLOCALHOSTToolStripMenuItem.Text = "DOWNLOAD AS LOCAL HOST";
            dOWNLOADASLOCALHOSTToolStripMenuItem.Click += new System.EventHandler(dOWNLOADASLOCALHOSTToolStripMenuItem_Click);
            // 
            // uSERMASTERPASSWORDCHANGEToolStripMenuItem
            // 
            uSERMASTERPASSWORDCHANGEToolStripMenuItem.Name = "uSERMASTERPASSWORDCHANGEToolStripMenuItem";
            uSERMASTERPASSWORDCHANGEToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            uSERMASTERPASSWORDCHANGEToolStripMenuItem.Text = "USER MASTER/PASSWORD CHANGE";
            uSERMASTERPASSWORDCHANGEToolStripMenuItem.Click += new System.EventHandler(uSERMASTERPASSWORDCHANGEToolStripMenuItem_Click);
            // 
            // lOGOUTToolStripMenuItem
            // 
            lOGOUTToolStripMenuItem.Name = "lOGOUTToolStripMenuItem";
            lOGOUTToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            lOGOUTToolStripMenuItem.Text = "LOG OUT";
            lOGOUTToolStripMenuItem.Click += new System.EventHandler(lOGOUTToolStripMenuItem_Click);
            // 
            // mASTERSToolStripMenuItem
            // 
            mASTERSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { aCCOUNTLEDGERMASTERToolStripMenuItem, aGENTMASTERToolStripMenuItem, toolStripMenuItem7, toolStripMenuItem3, tRANSPORTMASTERToolStripMenuItem, qUALITYMASTERToolStripMenuItem, hSNMASTERToolStripMenuItem, pACKINGCONTRACTORMASTERToolStripMenuItem, sCREENFARMAMASTERToolStripMenuItem, sCHEDULEMASTERToolStripMenuItem, pAYMENTTERMSMASTERDHARAToolStripMenuItem, tERMSAPPLYTOPARTYAGENTToolStripMenuItem, hSNCODEMASTERToolStripMenuItem, iNSURANCEPOLICYMASTERToolStripMenuItem, cOURIERMASTERToolStripMenuItem, pROCESSMASTERToolStripMenuItem });
            mASTERSToolStripMenuItem.Name = "mASTERSToolStripMenuItem";
            mASTERSToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            mASTERSToolStripMenuItem.Text = "MASTERS";
            // 
            // aCCOUNTLEDGERMASTERToolStripMenuItem
            // 
            aCCOUNTLEDGERMASTERToolStripMenuItem.Name = "aCCOUNTLEDGERMASTERToolStripMenuItem";
            aCCOUNTLEDGERMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            aCCOUNTLEDGERMASTERToolStripMenuItem.Text = "ACCOUNT LEDGER MASTER";
            aCCOUNTLEDGERMASTERToolStripMenuItem.Click += new System.EventHandler(aCCOUNTLEDGERMASTERToolStripMenuItem_Click);
            // 
            // aGENTMASTERToolStripMenuItem
            // 
            aGENTMASTERToolStripMenuItem.Name = "aGENTMASTERToolStripMenuItem";
            aGENTMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            aGENTMASTERToolStripMenuItem.Text = "AGENT MASTER";
            aGENTMASTERToolStripMenuItem.Click += new System.EventHandler(aGENTMASTERToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(257, 22);
            toolStripMenuItem7.Text = "ACCOUNT GROUP MASTER";
            toolStripMenuItem7.Click += new System.EventHandler(toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(257, 22);
            toolStripMenuItem3.Text = "CITY MASTER";
            toolStripMenuItem3.Click += new System.EventHandler(toolStripMenuItem3_Click);
            // 
            // tRANSPORTMASTERToolStripMenuItem
            // 
            tRANSPORTMASTERToolStripMenuItem.Name = "tRANSPORTMASTERToolStripMenuItem";
            tRANSPORTMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            tRANSPORTMASTERToolStripMenuItem.Text = "TRANSPORT MASTER";
            tRANSPORTMASTERToolStripMenuItem.Click += new System.EventHandler(tRANSPORTMASTERToolStripMenuItem_Click);
            // 
            // qUALITYMASTERToolStripMenuItem
            // 
            qUALITYMASTERToolStripMenuItem.Name = "qUALITYMASTERToolStripMenuItem";
            qUALITYMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            qUALITYMASTERToolStripMenuItem.Text = "QUALITY MASTER";
            qUALITYMASTERToolStripMenuItem.Click += new System.EventHandler(qUALITYMASTERToolStripMenuItem_Click);
            // 
            // hSNMASTERToolStripMenuItem
            // 
            hSNMASTERToolStripMenuItem.Name = "hSNMASTERToolStripMenuItem";
            hSNMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            hSNMASTERToolStripMenuItem.Text = "PACKING TYPE MASTER";
            hSNMASTERToolStripMenuItem.Click += new System.EventHandler(hSNMASTERToolStripMenuItem_Click);
            // 
            // pACKINGCONTRACTORMASTERToolStripMenuItem
            // 
            pACKINGCONTRACTORMASTERToolStripMenuItem.Name = "pACKINGCONTRACTORMASTERToolStripMenuItem";
            pACKINGCONTRACTORMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            pACKINGCONTRACTORMASTERToolStripMenuItem.Text = "PACKING CONTRACTOR MASTER";
            pACKINGCONTRACTORMASTERToolStripMenuItem.Click += new System.EventHandler(pACKINGCONTRACTORMASTERToolStripMenuItem_Click);
            // 
            // sCREENFARMAMASTERToolStripMenuItem
            // 
            sCREENFARMAMASTERToolStripMenuItem.Name = "sCREENFARMAMASTERToolStripMenuItem";
            sCREENFARMAMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            sCREENFARMAMASTERToolStripMenuItem.Text = "SCREEN / FARMA MASTER";
            sCREENFARMAMASTERToolStripMenuItem.Click += new System.EventHandler(sCREENFARMAMASTERToolStripMenuItem_Click);
            // 
            // sCHEDULEMASTERToolStripMenuItem
            // 
            sCHEDULEMASTERToolStripMenuItem.Name = "sCHEDULEMASTERToolStripMenuItem";
            sCHEDULEMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            sCHEDULEMASTERToolStripMenuItem.Text = "SCHEDULE MASTER";
            sCHEDULEMASTERToolStripMenuItem.Click += new System.EventHandler(sCHEDULEMASTERToolStripMenuItem_Click);
            // 
            // pAYMENTTERMSMASTERDHARAToolStripMenuItem
            // 
            pAYMENTTERMSMASTERDHARAToolStripMenuItem.Name = "pAYMENTTERMSMASTERDHARAToolStripMenuItem";
            pAYMENTTERMSMASTERDHARAToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            pAYMENTTERMSMASTERDHARAToolStripMenuItem.Text = "PAYMENT TERMS MASTER/DHARA";
            pAYMENTTERMSMASTERDHARAToolStripMenuItem.Click += new System.EventHandler(pAYMENTTERMSMASTERDHARAToolStripMenuItem_Click);
            // 
            // tERMSAPPLYTOPARTYAGENTToolStripMenuItem
            // 
            tERMSAPPLYTOPARTYAGENTToolStripMenuItem.Name = "tERMSAPPLYTOPARTYAGENTToolStripMenuItem";
            tERMSAPPLYTOPARTYAGENTToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            tERMSAPPLYTOPARTYAGENTToolStripMenuItem.Text = "TERMS APPLY TO PARTY/AGENT";
            tERMSAPPLYTOPARTYAGENTToolStripMenuItem.Click += new System.EventHandler(tERMSAPPLYTOPARTYAGENTToolStripMenuItem_Click);
            // 
            // hSNCODEMASTERToolStripMenuItem
            // 
            hSNCODEMASTERToolStripMenuItem.Name = "hSNCODEMASTERToolStripMenuItem";
            hSNCODEMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            hSNCODEMASTERToolStripMenuItem.Text = "HSN CODE MASTER";
            hSNCODEMASTERToolStripMenuItem.Click += new System.EventHandler(hSNCODEMASTERToolStripMenuItem_Click);
            // 
            // iNSURANCEPOLICYMASTERToolStripMenuItem
            // 
            iNSURANCEPOLICYMASTERToolStripMenuItem.Name = "iNSURANCEPOLICYMASTERToolStripMenuItem";
            iNSURANCEPOLICYMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            iNSURANCEPOLICYMASTERToolStripMenuItem.Text = "INSURANCE POLICY MASTER";
            iNSURANCEPOLICYMASTERToolStripMenuItem.Click += new System.EventHandler(iNSURANCEPOLICYMASTERToolStripMenuItem_Click);
            // 
            // cOURIERMASTERToolStripMenuItem
            // 
            cOURIERMASTERToolStripMenuItem.Name = "cOURIERMASTERToolStripMenuItem";
            cOURIERMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            cOURIERMASTERToolStripMenuItem.Text = "COURIER MASTER";
            cOURIERMASTERToolStripMenuItem.Click += new System.EventHandler(cOURIERMASTERToolStripMenuItem_Click);
            // 
            // pROCESSMASTERToolStripMenuItem
            // 
            pROCESSMASTERToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { rECIToolStripMenuItem, pROCESSGREYQUALITYToolStripMenuItem });
            pROCESSMASTERToolStripMenuItem.Name = "pROCESSMASTERToolStripMenuItem";
            pROCESSMASTERToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            pROCESSMASTERToolStripMenuItem.Text = "PROCESS MASTER";
            pROCESSMASTERToolStripMenuItem.Click += new System.EventHandler(pROCESSMASTERToolStripMenuItem_Click);
            // 
            // rECIToolStripMenuItem
            // 
            rECIToolStripMenuItem.Name = "rECIToolStripMenuItem";
            rECIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            rECIToolStripMenuItem.Text = "DYEING RECIPE";
            rECIToolStripMenuItem.Click += new System.EventHandler(rECIToolStripMenuItem_Click);
            // 
            // fINANCIALToolStripMenuItem
            // 
            fINANCIALToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { fINANCIALDATAENTRYToolStripMenuItem, aCCOUNTLEDGERToolStripMenuItem, pAYMENTADJUSTMENTToolStripMenuItem, mULTIPLEACCOUNTLEDGERToolStripMenuItem, iNTERESTCALCULATIONToolStripMenuItem, fINALACCOUNTSToolStripMenuItem, cASHBOOKBANKBOOKToolStripMenuItem, tDSENTRYANDTDSREPORTSToolStripMenuItem, tCSENTRYANDTCSREPORTSToolStripMenuItem, dEBITNOTEENTRYToolStripMenuItem, gSTCREDITNOTEENTRYToolStripMenuItem, dEBITNOTECREDITNOTEREPORTSToolStripMenuItem, gSTREPORTSToolStripMenuItem, dISCOUNTCreToolStripMenuItem, dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem, dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem, pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem, sCHEDULEWISEPAYMENTREPORTToolStripMenuItem, sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem, pAYMENTVOUCHERToolStripMenuItem });
            fINANCIALToolStripMenuItem.Name = "fINANCIALToolStripMenuItem";
            fINANCIALToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            fINANCIALToolStripMenuItem.Text = "FINANCIAL";
            fINANCIALToolStripMenuItem.Click += new System.EventHandler(fINANCIALToolStripMenuItem_Click);
            // 
            // fINANCIALDATAENTRYToolStripMenuItem
            // 
            fINANCIALDATAENTRYToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { cASHENTRYToolStripMenuItem, bANKENTRYToolStripMenuItem, jOURNALENTRYToolStripMenuItem, bANKSTATEMENTIMPORTToolStripMenuItem, bANKRECONCILATIONToolStripMenuItem });
            fINANCIALDATAENTRYToolStripMenuItem.Name = "fINANCIALDATAENTRYToolStripMenuItem";
            fINANCIALDATAENTRYToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            fINANCIALDATAENTRYToolStripMenuItem.Text = "FINANCIAL DATA ENTRY";
            fINANCIALDATAENTRYToolStripMenuItem.Click += new System.EventHandler(fINANCIALDATAENTRYToolStripMenuItem_Click);
            // 
            // cASHENTRYToolStripMenuItem
            // 
            cASHENTRYToolStripMenuItem.Name = "cASHENTRYToolStripMenuItem";
            cASHENTRYToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            cASHENTRYToolStripMenuItem.Text = "CASH ENTRY";
            cASHENTRYToolStripMenuItem.Click += new System.EventHandler(cASHENTRYToolStripMenuItem_Click);
            // 
            // bANKENTRYToolStripMenuItem
            // 
            bANKENTRYToolStripMenuItem.Name = "bANKENTRYToolStripMenuItem";
            bANKENTRYToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            bANKENTRYToolStripMenuItem.Text = "BANK ENTRY";
            bANKENTRYToolStripMenuItem.Click += new System.EventHandler(bANKENTRYToolStripMenuItem_Click);
            // 
            // jOURNALENTRYToolStripMenuItem
            // 
            jOURNALENTRYToolStripMenuItem.Name = "jOURNALENTRYToolStripMenuItem";
            jOURNALENTRYToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            jOURNALENTRYToolStripMenuItem.Text = "JOURNAL VOUCHER";
            jOURNALENTRYToolStripMenuItem.Click += new System.EventHandler(jOURNALENTRYToolStripMenuItem_Click);
            // 
            // bANKSTATEMENTIMPORTToolStripMenuItem
            // 
            bANKSTATEMENTIMPORTToolStripMenuItem.Name = "bANKSTATEMENTIMPORTToolStripMenuItem";
            bANKSTATEMENTIMPORTToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            bANKSTATEMENTIMPORTToolStripMenuItem.Text = "BANK STATEMENT IMPORT";
            bANKSTATEMENTIMPORTToolStripMenuItem.Click += new System.EventHandler(bANKSTATEMENTIMPORTToolStripMenuItem_Click);
            // 
            // bANKRECONCILATIONToolStripMenuItem
            // 
            bANKRECONCILATIONToolStripMenuItem.Name = "bANKRECONCILATIONToolStripMenuItem";
            bANKRECONCILATIONToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            bANKRECONCILATIONToolStripMenuItem.Text = "BANK RECONCILATION";
            bANKRECONCILATIONToolStripMenuItem.Click += new System.EventHandler(bANKRECONCILATIONToolStripMenuItem_Click);
            // 
            // aCCOUNTLEDGERToolStripMenuItem
            // 
            aCCOUNTLEDGERToolStripMenuItem.Name = "aCCOUNTLEDGERToolStripMenuItem";
            aCCOUNTLEDGERToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            aCCOUNTLEDGERToolStripMenuItem.Text = "ACCOUNT LEDGER ";
            aCCOUNTLEDGERToolStripMenuItem.Click += new System.EventHandler(aCCOUNTLEDGERToolStripMenuItem_Click);
            // 
            // pAYMENTADJUSTMENTToolStripMenuItem
            // 
            pAYMENTADJUSTMENTToolStripMenuItem.Name = "pAYMENTADJUSTMENTToolStripMenuItem";
            pAYMENTADJUSTMENTToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            pAYMENTADJUSTMENTToolStripMenuItem.Text = "PAYMENT ADJUSTMENT";
            pAYMENTADJUSTMENTToolStripMenuItem.Click += new System.EventHandler(pAYMENTADJUSTMENTToolStripMenuItem_Click);
            // 
            // mULTIPLEACCOUNTLEDGERToolStripMenuItem
            // 
            mULTIPLEACCOUNTLEDGERToolStripMenuItem.Name = "mULTIPLEACCOUNTLEDGERToolStripMenuItem";
            mULTIPLEACCOUNTLEDGERToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            mULTIPLEACCOUNTLEDGERToolStripMenuItem.Text = "MULTIPLE ACCOUNT LEDGER";
            mULTIPLEACCOUNTLEDGERToolStripMenuItem.Click += new System.EventHandler(mULTIPLEACCOUNTLEDGERToolStripMenuItem_Click);
            // 
            // iNTERESTCALCULATIONToolStripMenuItem
            // 
            iNTERESTCALCULATIONToolStripMenuItem.Name = "iNTERESTCALCULATIONToolStripMenuItem";
            iNTERESTCALCULATIONToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            iNTERESTCALCULATIONToolStripMenuItem.Text = "INTEREST CALCULATION";
            iNTERESTCALCULATIONToolStripMenuItem.Click += new System.EventHandler(iNTERESTCALCULATIONToolStripMenuItem_Click);
            // 
            // fINALACCOUNTSToolStripMenuItem
            // 
            fINALACCOUNTSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tRIALBALANCEToolStripMenuItem, tRADINGPLACCOUNTToolStripMenuItem, bALANCESHEETToolStripMenuItem, dEPRECIATIONCHARTToolStripMenuItem, tRADINGPNLAUTOCLOSINGENTRYToolStripMenuItem, cLOSINGSTOCKENTRYToolStripMenuItem });
            fINALACCOUNTSToolStripMenuItem.Name = "fINALACCOUNTSToolStripMenuItem";
            fINALACCOUNTSToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            fINALACCOUNTSToolStripMenuItem.Text = "FINAL ACCOUNTS";
            // 
            // tRIALBALANCEToolStripMenuItem
            // 
            tRIALBALANCEToolStripMenuItem.Name = "tRIALBALANCEToolStripMenuItem";
            tRIALBALANCEToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            tRIALBALANCEToolStripMenuItem.Text = "TRIAL BALANCE";
            tRIALBALANCEToolStripMenuItem.Click += new System.EventHandler(tRIALBALANCEToolStripMenuItem_Click);
            // 
            // tRADINGPLACCOUNTToolStripMenuItem
            // 
            tRADINGPLACCOUNTToolStripMenuItem.Name = "tRADINGPLACCOUNTToolStripMenuItem";
            tRADINGPLACCOUNTToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            tRADINGPLACCOUNTToolStripMenuItem.Text = "TRADING / PROFIT AND LOSS ACCOUNT";
            tRADINGPLACCOUNTToolStripMenuItem.Click += new System.EventHandler(tRADINGPLACCOUNTToolStripMenuItem_Click);
            // 
            // bALANCESHEETToolStripMenuItem
            // 
            bALANCESHEETToolStripMenuItem.Name = "bALANCESHEETToolStripMenuItem";
            bALANCESHEETToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            bALANCESHEETToolStripMenuItem.Text = "BALANCE SHEET";
            bALANCESHEETToolStripMenuItem.Click += new System.EventHandler(bALANCESHEETToolStripMenuItem_Click);
            // 
            // dEPRECIATIONCHARTToolStripMenuItem
            // 
            dEPRECIATIONCHARTToolStripMenuItem.Name = "dEPRECIATIONCHARTToolStripMenuItem";
            dEPRECIATIONCHARTToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            dEPRECIATIONCHARTToolStripMenuItem.Text = "DEPRECIATION CHART";
            dEPRECIATIONCHARTToolStripMenuItem.Click += new System.EventHandler(dEPRECIATIONCHARTToolStripMenuItem_Click);
            // 
            // tRADINGPNLAUTOCLOSINGENTRYToolStripMenuItem
            // 
            tRADINGPNLAUTOCLOSINGENTRYToolStripMenuItem.Name = "tRADINGPNLAUTOCLOSINGENTRYToolStripMenuItem";
            tRADINGPNLAUTOCLOSINGENTRYToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            tRADINGPNLAUTOCLOSINGENTRYToolStripMenuItem.Text = "TRADING PNL AUTO CLOSING ENTRY";
            // 
            // cLOSINGSTOCKENTRYToolStripMenuItem
            // 
            cLOSINGSTOCKENTRYToolStripMenuItem.Name = "cLOSINGSTOCKENTRYToolStripMenuItem";
            cLOSINGSTOCKENTRYToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
            cLOSINGSTOCKENTRYToolStripMenuItem.Text = "CLOSING STOCK ENTRY";
            // 
            // cASHBOOKBANKBOOKToolStripMenuItem
            // 
            cASHBOOKBANKBOOKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { cASHBOOKToolStripMenuItem, jOURNALREGITERToolStripMenuItem });
            cASHBOOKBANKBOOKToolStripMenuItem.Name = "cASHBOOKBANKBOOKToolStripMenuItem";
            cASHBOOKBANKBOOKToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            cASHBOOKBANKBOOKToolStripMenuItem.Text = "CASH BOOK , BANK BOOK";
            // 
            // cASHBOOKToolStripMenuItem
            // 
            cASHBOOKToolStripMenuItem.Name = "cASHBOOKToolStripMenuItem";
            cASHBOOKToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            cASHBOOKToolStripMenuItem.Text = "CASH BOOK";
            // 
            // jOURNALREGITERToolStripMenuItem
            // 
            jOURNALREGITERToolStripMenuItem.Name = "jOURNALREGITERToolStripMenuItem";
            jOURNALREGITERToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            jOURNALREGITERToolStripMenuItem.Text = "JOURNAL REGITER";
            // 
            // tDSENTRYANDTDSREPORTSToolStripMenuItem
            // 
            tDSENTRYANDTDSREPORTSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tDSDEDUCTIONENTRYToolStripMenuItem, tDSDEPOSITEENTRYToolStripMenuItem, tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem, tDSRETURNANDREPORTSToolStripMenuItem, pURCHASEINVOICETDSREPLACEToolStripMenuItem, tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem });
            tDSENTRYANDTDSREPORTSToolStripMenuItem.Name = "tDSENTRYANDTDSREPORTSToolStripMenuItem";
            tDSENTRYANDTDSREPORTSToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            tDSENTRYANDTDSREPORTSToolStripMenuItem.Text = "TDS ENTRY AND TDS REPORTS";
            // 
            // tDSDEDUCTIONENTRYToolStripMenuItem
            // 
            tDSDEDUCTIONENTRYToolStripMenuItem.Name = "tDSDEDUCTIONENTRYToolStripMenuItem";
            tDSDEDUCTIONENTRYToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            tDSDEDUCTIONENTRYToolStripMenuItem.Text = "TDS DEDUCTION ENTRY";
            tDSDEDUCTIONENTRYToolStripMenuItem.Click += new System.EventHandler(tDSDEDUCTIONENTRYToolStripMenuItem_Click);
            // 
            // tDSDEPOSITEENTRYToolStripMenuItem
            // 
            tDSDEPOSITEENTRYToolStripMenuItem.Name = "tDSDEPOSITEENTRYToolStripMenuItem";
            tDSDEPOSITEENTRYToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            tDSDEPOSITEENTRYToolStripMenuItem.Text = "TDS DEPOSITE ENTRY";
            // 
            // tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem
            // 
            tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem.Name = "tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem";
            tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem.Text = "TDS JOB / TRANSPORT AUTO ENTRY";
            tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem.Click += new System.EventHandler(tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem_Click);
            // 
            // tDSRETURNANDREPORTSToolStripMenuItem
            // 
            tDSRETURNANDREPORTSToolStripMenuItem.Name = "tDSRETURNANDREPORTSToolStripMenuItem";
            tDSRETURNANDREPORTSToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            tDSRETURNANDREPORTSToolStripMenuItem.Text = "TDS RETURN AND REPORTS";
            tDSRETURNANDREPORTSToolStripMenuItem.Click += new System.EventHandler(tDSRETURNANDREPORTSToolStripMenuItem_Click);
            // 
            // pURCHASEINVOICETDSREPLACEToolStripMenuItem
            // 
            pURCHASEINVOICETDSREPLACEToolStripMenuItem.Name = "pURCHASEINVOICETDSREPLACEToolStripMenuItem";
            pURCHASEINVOICETDSREPLACEToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            pURCHASEINVOICETDSREPLACEToolStripMenuItem.Text = "PURCHASE INVOICE TDS REPLACE";
            pURCHASEINVOICETDSREPLACEToolStripMenuItem.Click += new System.EventHandler(pURCHASEINVOICETDSREPLACEToolStripMenuItem_Click);
            // 
            // tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem
            // 
            tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem.Name = "tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem";
            tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem.Text = "TDS ON PURCHASE GREY/FINISH GOODS";
            tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem.Click += new System.EventHandler(tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem_Click);
            // 
            // tCSENTRYANDTCSREPORTSToolStripMenuItem
            // 
            tCSENTRYANDTCSREPORTSToolStripMenuItem.Name = "tCSENTRYANDTCSREPORTSToolStripMenuItem";
            tCSENTRYANDTCSREPORTSToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            tCSENTRYANDTCSREPORTSToolStripMenuItem.Text = "TCS ENTRY AND TCS REPORTS";
            // 
            // dEBITNOTEENTRYToolStripMenuItem
            // 
            dEBITNOTEENTRYToolStripMenuItem.Name = "dEBITNOTEENTRYToolStripMenuItem";
            dEBITNOTEENTRYToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            dEBITNOTEENTRYToolStripMenuItem.Text = "GST DEBIT NOTE ENTRY";
            dEBITNOTEENTRYToolStripMenuItem.Click += new System.EventHandler(dEBITNOTEENTRYoolStripMenuItem_Click);
            // 
            // gSTCREDITNOTEENTRYToolStripMenuItem
            // 
            gSTCREDITNOTEENTRYToolStripMenuItem.Name = "gSTCREDITNOTEENTRYToolStripMenuItem";
            gSTCREDITNOTEENTRYToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            gSTCREDITNOTEENTRYToolStripMenuItem.Text = "GST CREDIT NOTE ENTRY";
            gSTCREDITNOTEENTRYToolStripMenuItem.Click += new System.EventHandler(gSTCREDITNOTEENTRYToolStripMenuItem_Click);
            // 
            // dEBITNOTECREDITNOTEREPORTSToolStripMenuItem
            // 
            dEBITNOTECREDITNOTEREPORTSToolStripMenuItem.Name = "dEBITNOTECREDITNOTEREPORTSToolStripMenuItem";
            dEBITNOTECREDITNOTEREPORTSToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            dEBITNOTECREDITNOTEREPORTSToolStripMenuItem.Text = "DEBIT NOTE CREDIT NOTE REPORTS";
            dEBITNOTECREDITNOTEREPORTSToolStripMenuItem.Click += new System.EventHandler(dEBITNOTECREDITNOTEREPORTSToolStripMenuItem_Click);
            // 
            // gSTREPORTSToolStripMenuItem
            // 
            gSTREPORTSToolStripMenuItem.Name = "gSTREPORTSToolStripMenuItem";
            gSTREPORTSToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            gSTREPORTSToolStripMenuItem.Text = "ACCOUNT CONFIRMATION";
            gSTREPORTSToolStripMenuItem.Click += new System.EventHandler(gSTREPORTSToolStripMenuItem_Click);
            // 
            // dISCOUNTCreToolStripMenuItem
            // 
            dISCOUNTCreToolStripMenuItem.Name = "dISCOUNTCreToolStripMenuItem";
            dISCOUNTCreToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            dISCOUNTCreToolStripMenuItem.Text = "DISCOUNT CREDIT NOTE WITHOUT GST";
            dISCOUNTCreToolStripMenuItem.Click += new System.EventHandler(dISCOUNTCreToolStripMenuItem_Click);
            // 
            // dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem
            // 
            dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem.Name = "dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem";
            dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem.Text = "DISCOUNT DEBIT NOTE WITHOUT GST";
            dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem.Click += new System.EventHandler(dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem_Click);
            // 
            // dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem
            // 
            dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem.Name = "dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem";
            dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem.Text = "D NOTE /C NOTE/ SLS RET. O SLS EINV GEN";
            dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem.Click += new System.EventHandler(dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem_Click);
            // 
            // pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem
            // 
            pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem.Name = "pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem";
            pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem.Text = "PARTY WISE TDS DEDUCTED REPORT(TDS RECEIVABLE)";
            pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem.Click += new System.EventHandler(pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem_Click);
            // 
            // sCHEDULEWISEPAYMENTREPORTToolStripMenuItem
            // 
            sCHEDULEWISEPAYMENTREPORTToolStripMenuItem.Name = "sCHEDULEWISEPAYMENTREPORTToolStripMenuItem";
            sCHEDULEWISEPAYMENTREPORTToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            sCHEDULEWISEPAYMENTREPORTToolStripMenuItem.Text = "SCHEDULE WISE PAYMENT REPORT";
            sCHEDULEWISEPAYMENTREPORTToolStripMenuItem.Click += new System.EventHandler(sCHEDULEWISEPAYMENTREPORTToolStripMenuItem_Click);
            // 
            // sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem
            // 
            sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem.Name = "sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem";
            sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem.Text = "SELECTED ENTRY INTEREST CALCULATION";
            sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem.Click += new System.EventHandler(sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem_Click);
            // 
            // pAYMENTVOUCHERToolStripMenuItem
            // 
            pAYMENTVOUCHERToolStripMenuItem.Name = "pAYMENTVOUCHERToolStripMenuItem";
            pAYMENTVOUCHERToolStripMenuItem.Size = new System.Drawing.Size(358, 22);
            pAYMENTVOUCHERToolStripMenuItem.Text = "PAYMENT VOUCHER";
            pAYMENTVOUCHERToolStripMenuItem.Click += new System.EventHandler(pAYMENTVOUCHERToolStripMenuItem_Click);
            // 
            // sALESToolStripMenuItem
            // 
            sALESToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem2, toolStripMenuItem5, sALESBILLORDERCONNECTEDToolStripMenuItem, toolStripMenuItem4, tRADINGSALESINVOICEToolStripMenuItem, tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem, toolStripMenuItem6, toolStripMenuItem9, toolStripMenuItem10, toolStripMenuItem12, sALESRETURNCREDITNOTEToolStripMenuItem, sALESORDERREPORTSToolStripMenuItem, pACKINGSLIPREPORTToolStripMenuItem, tRADINGSALESREPORTSToolStripMenuItem, bROKERAGESTATEMENTToolStripMenuItem, bROKERAGESTATEMENTToolStripMenuItem1, iNSURANCEDECLARATIONToolStripMenuItem, tRANSPORTSTATEMENTToolStripMenuItem, pACKINGCONTRACTORWAGESREPORTToolStripMenuItem, dISPATCHREPORTToolStripMenuItem, lRUPDATEToolStripMenuItem, iNVOICECOVERINGLETTERToolStripMenuItem, cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem, cOURIERENTRYToolStripMenuItem, pACKINGWAGESENTRYToolStripMenuItem });
            sALESToolStripMenuItem.Name = "sALESToolStripMenuItem";
            sALESToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            sALESToolStripMenuItem.Text = "SALES";
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(346, 22);
            toolStripMenuItem2.Text = "SALES ORDER ENTRY";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(346, 22);
            toolStripMenuItem5.Text = "SALES ORDER CONFIRMATION";
            toolStripMenuItem5.Click += new System.EventHandler(toolStripMenuItem5_Click);
            // 
            // sALESBILLORDERCONNECTEDToolStripMenuItem
            // 
            sALESBILLORDERCONNECTEDToolStripMenuItem.Name = "sALESBILLORDERCONNECTEDToolStripMenuItem";
            sALESBILLORDERCONNECTEDToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            sALESBILLORDERCONNECTEDToolStripMenuItem.Text = "SALES BILL ORDER CONNECTED";
            sALESBILLORDERCONNECTEDToolStripMenuItem.Click += new System.EventHandler(sALESBILLORDERCONNECTEDToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(346, 22);
            toolStripMenuItem4.Text = "PACKING SLIP ENTRY";
            toolStripMenuItem4.Click += new System.EventHandler(toolStripMenuItem4_Click);
            // 
            // tRADINGSALESINVOICEToolStripMenuItem
            // 
            tRADINGSALESINVOICEToolStripMenuItem.Name = "tRADINGSALESINVOICEToolStripMenuItem";
            tRADINGSALESINVOICEToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            tRADINGSALESINVOICEToolStripMenuItem.Text = "TRADING SALES INVOICE (PACKING SLIP,ORDER)";
            tRADINGSALESINVOICEToolStripMenuItem.Click += new System.EventHandler(tRADINGSALESINVOICEToolStripMenuItem_Click);
            // 
            // tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem
            // 
            tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem.Name = "tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem";
            tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem.Text = "TRADING SALES INVOICE (MANUAL ENTRY)";
            tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem.Click += new System.EventHandler(tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(346, 22);
            toolStripMenuItem6.Text = "E WAY / E INVOICE GENERATE ";
            toolStripMenuItem6.Click += new System.EventHandler(toolStripMenuItem6_Click_1);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(346, 22);
            toolStripMenuItem9.Text = "PERFORMA INVOICE";
            toolStripMenuItem9.Click += new System.EventHandler(toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new System.Drawing.Size(346, 22);
            toolStripMenuItem10.Text = "OTHER SALES INVOICE (INTEREST/RENT BILL)";
            toolStripMenuItem10.Click += new System.EventHandler(toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(346, 22);
            toolStripMenuItem12.Text = "BALANCE NOTE /DEBIT NOTE ,ONLY OUTSTANDING";
            toolStripMenuItem12.Click += new System.EventHandler(toolStripMenuItem12_Click);
            // 
            // sALESRETURNCREDITNOTEToolStripMenuItem
            // 
            sALESRETURNCREDITNOTEToolStripMenuItem.Name = "sALESRETURNCREDITNOTEToolStripMenuItem";
            sALESRETURNCREDITNOTEToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            sALESRETURNCREDITNOTEToolStripMenuItem.Text = "SALES RETURN (CREDIT NOTE)";
            sALESRETURNCREDITNOTEToolStripMenuItem.Click += new System.EventHandler(sALESRETURNCREDITNOTEToolStripMenuItem_Click);
            // 
            // sALESORDERREPORTSToolStripMenuItem
            // 
            sALESORDERREPORTSToolStripMenuItem.Name = "sALESORDERREPORTSToolStripMenuItem";
            sALESORDERREPORTSToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            sALESORDERREPORTSToolStripMenuItem.Text = "SALES ORDER REPORTS";
            sALESORDERREPORTSToolStripMenuItem.Click += new System.EventHandler(sALESORDERREPORTSToolStripMenuItem_Click);
            // 
            // pACKINGSLIPREPORTToolStripMenuItem
            // 
            pACKINGSLIPREPORTToolStripMenuItem.Name = "pACKINGSLIPREPORTToolStripMenuItem";
            pACKINGSLIPREPORTToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            pACKINGSLIPREPORTToolStripMenuItem.Text = "PACKING SLIP REPORT";
            pACKINGSLIPREPORTToolStripMenuItem.Click += new System.EventHandler(pACKINGSLIPREPORTToolStripMenuItem_Click);
            // 
            // tRADINGSALESREPORTSToolStripMenuItem
            // 
            tRADINGSALESREPORTSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tRADINGSALESREGISTERToolStripMenuItem });
            tRADINGSALESREPORTSToolStripMenuItem.Name = "tRADINGSALESREPORTSToolStripMenuItem";
            tRADINGSALESREPORTSToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            tRADINGSALESREPORTSToolStripMenuItem.Text = "TRADING SALES REPORTS";
            // 
            // tRADINGSALESREGISTERToolStripMenuItem
            // 
            tRADINGSALESREGISTERToolStripMenuItem.Name = "tRADINGSALESREGISTERToolStripMenuItem";
            tRADINGSALESREGISTERToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            tRADINGSALESREGISTERToolStripMenuItem.Text = "TRADING SALES REGISTER";
            tRADINGSALESREGISTERToolStripMenuItem.Click += new System.EventHandler(tRADINGSALESREGISTERToolStripMenuItem_Click);
            // 
            // bROKERAGESTATEMENTToolStripMenuItem
            // 
            bROKERAGESTATEMENTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem8, oUTSTANDINGREPORTToolStripMenuItem, aGEWISEOUTSTANDINGREPORTToolStripMenuItem, aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem, pAYMENTREGISTERToolStripMenuItem, pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem, dEBITNOTECLEARToolStripMenuItem, pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem, oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem });
            bROKERAGESTATEMENTToolStripMenuItem.Name = "bROKERAGESTATEMENTToolStripMenuItem";
            bROKERAGESTATEMENTToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            bROKERAGESTATEMENTToolStripMenuItem.Text = "OUT STANDING REPORTS";
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(425, 22);
            toolStripMenuItem8.Text = "UNADJUSTED ENTRIES";
            toolStripMenuItem8.Click += new System.EventHandler(toolStripMenuItem8_Click);
            // 
            // oUTSTANDINGREPORTToolStripMenuItem
            // 
            oUTSTANDINGREPORTToolStripMenuItem.Name = "oUTSTANDINGREPORTToolStripMenuItem";
            oUTSTANDINGREPORTToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            oUTSTANDINGREPORTToolStripMenuItem.Text = "OUT STANDING REPORT";
            oUTSTANDINGREPORTToolStripMenuItem.Click += new System.EventHandler(oUTSTANDINGREPORTToolStripMenuItem_Click);
            // 
            // aGEWISEOUTSTANDINGREPORTToolStripMenuItem
            // 
            aGEWISEOUTSTANDINGREPORTToolStripMenuItem.Name = "aGEWISEOUTSTANDINGREPORTToolStripMenuItem";
            aGEWISEOUTSTANDINGREPORTToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            aGEWISEOUTSTANDINGREPORTToolStripMenuItem.Text = "AGE WISE OUT STANDING REPORT";
            // 
            // aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem
            // 
            aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem.Name = "aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem";
            aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem.Text = "AGE WISE OUT STANDING SUNDRY DEBTORS";
            aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem.Click += new System.EventHandler(aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem_Click);
            // 
            // pAYMENTREGISTERToolStripMenuItem
            // 
            pAYMENTREGISTERToolStripMenuItem.Name = "pAYMENTREGISTERToolStripMenuItem";
            pAYMENTREGISTERToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            pAYMENTREGISTERToolStripMenuItem.Text = "PAYMENT REGISTER";
            pAYMENTREGISTERToolStripMenuItem.Click += new System.EventHandler(pAYMENTREGISTERToolStripMenuItem_Click);
            // 
            // pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem
            // 
            pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem.Name = "pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem";
            pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem.Text = "PREVIOUS BILL ENTRY FOR OUTSTANDING";
            pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem.Click += new System.EventHandler(pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem_Click);
            // 
            // dEBITNOTECLEARToolStripMenuItem
            // 
            dEBITNOTECLEARToolStripMenuItem.Name = "dEBITNOTECLEARToolStripMenuItem";
            dEBITNOTECLEARToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            dEBITNOTECLEARToolStripMenuItem.Text = "DEBIT NOTE CLEAR";
            dEBITNOTECLEARToolStripMenuItem.Click += new System.EventHandler(dEBITNOTECLEARToolStripMenuItem_Click);
            // 
            // pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem
            // 
            pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem.Name = "pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem";
            pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem.Text = "PREVIOUS PART PAYMENT ENTRY FOR O/S";
            pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem.Click += new System.EventHandler(pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem_Click);
            // 
            // oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem
            // 
            oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem.Name = "oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem";
            oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem.Text = "OUTSTANDING RECONCILATION/DIFF LEDGER W/S OUTSTANDING";
            oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem.Click += new System.EventHandler(oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem_Click);
            // 
            // bROKERAGESTATEMENTToolStripMenuItem1
            // 
            bROKERAGESTATEMENTToolStripMenuItem1.Name = "bROKERAGESTATEMENTToolStripMenuItem1";
            bROKERAGESTATEMENTToolStripMenuItem1.Size = new System.Drawing.Size(346, 22);
            bROKERAGESTATEMENTToolStripMenuItem1.Text = "BROKERAGE STATEMENT";
            bROKERAGESTATEMENTToolStripMenuItem1.Click += new System.EventHandler(bROKERAGESTATEMENTToolStripMenuItem1_Click);
            // 
            // iNSURANCEDECLARATIONToolStripMenuItem
            // 
            iNSURANCEDECLARATIONToolStripMenuItem.Name = "iNSURANCEDECLARATIONToolStripMenuItem";
            iNSURANCEDECLARATIONToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            iNSURANCEDECLARATIONToolStripMenuItem.Text = "INSURANCE DECLARATION";
            iNSURANCEDECLARATIONToolStripMenuItem.Click += new System.EventHandler(iNSURANCEDECLARATIONToolStripMenuItem_Click);
            // 
            // tRANSPORTSTATEMENTToolStripMenuItem
            // 
            tRANSPORTSTATEMENTToolStripMenuItem.Name = "tRANSPORTSTATEMENTToolStripMenuItem";
            tRANSPORTSTATEMENTToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            tRANSPORTSTATEMENTToolStripMenuItem.Text = "TRANSPORT STATEMENT";
            // 
            // pACKINGCONTRACTORWAGESREPORTToolStripMenuItem
            // 
            pACKINGCONTRACTORWAGESREPORTToolStripMenuItem.Name = "pACKINGCONTRACTORWAGESREPORTToolStripMenuItem";
            pACKINGCONTRACTORWAGESREPORTToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            pACKINGCONTRACTORWAGESREPORTToolStripMenuItem.Text = "PACKING CONTRACTOR WAGES REPORT";
            pACKINGCONTRACTORWAGESREPORTToolStripMenuItem.Click += new System.EventHandler(pACKINGCONTRACTORWAGESREPORTToolStripMenuItem_Click);
            // 
            // dISPATCHREPORTToolStripMenuItem
            // 
            dISPATCHREPORTToolStripMenuItem.Name = "dISPATCHREPORTToolStripMenuItem";
            dISPATCHREPORTToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            dISPATCHREPORTToolStripMenuItem.Text = "DISPATCH REPORT";
            dISPATCHREPORTToolStripMenuItem.Click += new System.EventHandler(dISPATCHREPORTToolStripMenuItem_Click);
            // 
            // lRUPDATEToolStripMenuItem
            // 
            lRUPDATEToolStripMenuItem.Name = "lRUPDATEToolStripMenuItem";
            lRUPDATEToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            lRUPDATEToolStripMenuItem.Text = "LR UPDATE";
            lRUPDATEToolStripMenuItem.Click += new System.EventHandler(lRUPDATEToolStripMenuItem_Click);
            // 
            // iNVOICECOVERINGLETTERToolStripMenuItem
            // 
            iNVOICECOVERINGLETTERToolStripMenuItem.Name = "iNVOICECOVERINGLETTERToolStripMenuItem";
            iNVOICECOVERINGLETTERToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            iNVOICECOVERINGLETTERToolStripMenuItem.Text = "INVOICE COVERING LETTER";
            iNVOICECOVERINGLETTERToolStripMenuItem.Click += new System.EventHandler(iNVOICECOVERINGLETTERToolStripMenuItem_Click);
            // 
            // cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem
            // 
            cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem.Name = "cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem";
            cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem.Text = "CANCEL E INVOICE, EWAY BILL ON PORTAL";
            cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem.Click += new System.EventHandler(cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem_Click);
            // 
            // cOURIERENTRYToolStripMenuItem
            // 
            cOURIERENTRYToolStripMenuItem.Name = "cOURIERENTRYToolStripMenuItem";
            cOURIERENTRYToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            cOURIERENTRYToolStripMenuItem.Text = "COURIER ENTRY";
            cOURIERENTRYToolStripMenuItem.Click += new System.EventHandler(cOURIERENTRYToolStripMenuItem_Click);
            // 
            // pACKINGWAGESENTRYToolStripMenuItem
            // 
            pACKINGWAGESENTRYToolStripMenuItem.Name = "pACKINGWAGESENTRYToolStripMenuItem";
            pACKINGWAGESENTRYToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            pACKINGWAGESENTRYToolStripMenuItem.Text = "PACKING WAGES ENTRY";
            pACKINGWAGESENTRYToolStripMenuItem.Click += new System.EventHandler(pACKINGWAGESENTRYToolStripMenuItem_Click);
            // 
            // pURCHASEToolStripMenuItem
            // 
            pURCHASEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1, gREYPURCHASEBILLENTRYToolStripMenuItem, jOBPURCHASEToolStripMenuItem, pURCHASERETURNToolStripMenuItem, pURCHASEREGISTERToolStripMenuItem, pAYBLEREPORTToolStripMenuItem, aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem, pURCHASEORDERREPORTSToolStripMenuItem, mONTHLYPURCHASESUMMARYToolStripMenuItem });
            pURCHASEToolStripMenuItem.Name = "pURCHASEToolStripMenuItem";
            pURCHASEToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            pURCHASEToolStripMenuItem.Text = "PURCHASE";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(329, 22);
            toolStripMenuItem1.Text = "GREY ORDER ENTRY";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // gREYPURCHASEBILLENTRYToolStripMenuItem
            // 
            gREYPURCHASEBILLENTRYToolStripMenuItem.Name = "gREYPURCHASEBILLENTRYToolStripMenuItem";
            gREYPURCHASEBILLENTRYToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            gREYPURCHASEBILLENTRYToolStripMenuItem.Text = "GREY PURCHASE BILL ENTRY";
            gREYPURCHASEBILLENTRYToolStripMenuItem.Click += new System.EventHandler(gREYPURCHASEBILLENTRYToolStripMenuItem_Click);
            // 
            // jOBPURCHASEToolStripMenuItem
            // 
            jOBPURCHASEToolStripMenuItem.Name = "jOBPURCHASEToolStripMenuItem";
            jOBPURCHASEToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            jOBPURCHASEToolStripMenuItem.Text = "OTHER JOB PURCHASE BILL";
            jOBPURCHASEToolStripMenuItem.Click += new System.EventHandler(jOBPURCHASEToolStripMenuItem_Click_1);
            // 
            // pURCHASERETURNToolStripMenuItem
            // 
            pURCHASERETURNToolStripMenuItem.Name = "pURCHASERETURNToolStripMenuItem";
            pURCHASERETURNToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            pURCHASERETURNToolStripMenuItem.Text = "PURCHASE RETURN (DEBIT NOTE) ";
            pURCHASERETURNToolStripMenuItem.Click += new System.EventHandler(pURCHASERETURNToolStripMenuItem_Click);
            // 
            // pURCHASEREGISTERToolStripMenuItem
            // 
            pURCHASEREGISTERToolStripMenuItem.Name = "pURCHASEREGISTERToolStripMenuItem";
            pURCHASEREGISTERToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            pURCHASEREGISTERToolStripMenuItem.Text = "PURCHASE REGISTER";
            pURCHASEREGISTERToolStripMenuItem.Click += new System.EventHandler(pURCHASEREGISTERToolStripMenuItem_Click);
            // 
            // pAYBLEREPORTToolStripMenuItem
            // 
            pAYBLEREPORTToolStripMenuItem.Name = "pAYBLEREPORTToolStripMenuItem";
            pAYBLEREPORTToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            pAYBLEREPORTToolStripMenuItem.Text = "PAYBLE REPORT";
            pAYBLEREPORTToolStripMenuItem.Click += new System.EventHandler(pAYBLEREPORTToolStripMenuItem_Click);
            // 
            // aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem
            // 
            aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem.Name = "aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem";
            aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem.Text = "AGE WISE PAYBLE REPORT (SUNDRY CREDITORS)";
            aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem.Click += new System.EventHandler(aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem_Click);
            // 
            // pURCHASEORDERREPORTSToolStripMenuItem
            // 
            pURCHASEORDERREPORTSToolStripMenuItem.Name = "pURCHASEORDERREPORTSToolStripMenuItem";
            pURCHASEORDERREPORTSToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            pURCHASEORDERREPORTSToolStripMenuItem.Text = "PURCHASE ORDER REPORTS";
            pURCHASEORDERREPORTSToolStripMenuItem.Click += new System.EventHandler(pURCHASEORDERREPORTSToolStripMenuItem_Click);
            // 
            // mONTHLYPURCHASESUMMARYToolStripMenuItem
            // 
            mONTHLYPURCHASESUMMARYToolStripMenuItem.Name = "mONTHLYPURCHASESUMMARYToolStripMenuItem";
            mONTHLYPURCHASESUMMARYToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            mONTHLYPURCHASESUMMARYToolStripMenuItem.Text = "MONTHLY PURCHASE SUMMARY";
            mONTHLYPURCHASESUMMARYToolStripMenuItem.Click += new System.EventHandler(mONTHLYPURCHASESUMMARYToolStripMenuItem_Click);
            // 
            // pROCESSToolStripMenuItem
            // 
            pROCESSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem11, tRIALToolStripMenuItem, mILLRECEIPTENTRYToolStripMenuItem, fOLDINGCUTTINGENTRYToolStripMenuItem, mILLSTOCKREPORTToolStripMenuItem1, gREYSTOCKREPORTToolStripMenuItem, fOLDINGSTOCKREPORTToolStripMenuItem, mARKAMASTERToolStripMenuItem, mILLLEDGERToolStripMenuItem, gREYCLOTHLEDGERToolStripMenuItem, fINISHEDGOODSLEDGERToolStripMenuItem, jOBISSUEMANUALToolStripMenuItem });
            pROCESSToolStripMenuItem.Name = "pROCESSToolStripMenuItem";
            pROCESSToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            pROCESSToolStripMenuItem.Text = "PROCESS";
            pROCESSToolStripMenuItem.Click += new System.EventHandler(pROCESSToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new System.Drawing.Size(307, 22);
            toolStripMenuItem11.Text = "TRANSPORT RECEIVE ENTRY";
            toolStripMenuItem11.Click += new System.EventHandler(TRANSPORTRECEIVEENTRY_Click);
            // 
            // tRIALToolStripMenuItem
            // 
            tRIALToolStripMenuItem.Name = "tRIALToolStripMenuItem";
            tRIALToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            tRIALToolStripMenuItem.Text = "MILL ISSUE ENTRY";
            tRIALToolStripMenuItem.Click += new System.EventHandler(tRIALToolStripMenuItem_Click);
            // 
            // mILLRECEIPTENTRYToolStripMenuItem
            // 
            mILLRECEIPTENTRYToolStripMenuItem.Name = "mILLRECEIPTENTRYToolStripMenuItem";
            mILLRECEIPTENTRYToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            mILLRECEIPTENTRYToolStripMenuItem.Text = "MILL RECEIPT/PROCESS TO PROCESS ENTRY";
            mILLRECEIPTENTRYToolStripMenuItem.Click += new System.EventHandler(mILLRECEIPTENTRYToolStripMenuItem_Click);
            // 
            // fOLDINGCUTTINGENTRYToolStripMenuItem
            // 
            fOLDINGCUTTINGENTRYToolStripMenuItem.Name = "fOLDINGCUTTINGENTRYToolStripMenuItem";
            fOLDINGCUTTINGENTRYToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            fOLDINGCUTTINGENTRYToolStripMenuItem.Text = "FOLDING CUTTING ENTRY";
            // 
            // mILLSTOCKREPORTToolStripMenuItem1
            // 
            mILLSTOCKREPORTToolStripMenuItem1.Name = "mILLSTOCKREPORTToolStripMenuItem1";
            mILLSTOCKREPORTToolStripMenuItem1.Size = new System.Drawing.Size(307, 22);
            mILLSTOCKREPORTToolStripMenuItem1.Text = "MILL STOCK REPORT";
            mILLSTOCKREPORTToolStripMenuItem1.Click += new System.EventHandler(mILLSTOCKREPORTToolStripMenuItem1_Click);
            // 
            // gREYSTOCKREPORTToolStripMenuItem
            // 
            gREYSTOCKREPORTToolStripMenuItem.Name = "gREYSTOCKREPORTToolStripMenuItem";
            gREYSTOCKREPORTToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            gREYSTOCKREPORTToolStripMenuItem.Text = "GREY STOCK REPORT";
            // 
            // fOLDINGSTOCKREPORTToolStripMenuItem
            // 
            fOLDINGSTOCKREPORTToolStripMenuItem.Name = "fOLDINGSTOCKREPORTToolStripMenuItem";
            fOLDINGSTOCKREPORTToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            fOLDINGSTOCKREPORTToolStripMenuItem.Text = "FOLDING STOCK REPORT";
            // 
            // mARKAMASTERToolStripMenuItem
            // 
            mARKAMASTERToolStripMenuItem.Name = "mARKAMASTERToolStripMenuItem";
            mARKAMASTERToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            mARKAMASTERToolStripMenuItem.Text = "MARKA MASTER";
            mARKAMASTERToolStripMenuItem.Click += new System.EventHandler(mARKAMASTERToolStripMenuItem_Click);
            // 
            // mILLLEDGERToolStripMenuItem
            // 
            mILLLEDGERToolStripMenuItem.Name = "mILLLEDGERToolStripMenuItem";
            mILLLEDGERToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            mILLLEDGERToolStripMenuItem.Text = "MILL LEDGER";
            mILLLEDGERToolStripMenuItem.Click += new System.EventHandler(mILLLEDGERToolStripMenuItem_Click);
            // 
            // gREYCLOTHLEDGERToolStripMenuItem
            // 
            gREYCLOTHLEDGERToolStripMenuItem.Name = "gREYCLOTHLEDGERToolStripMenuItem";
            gREYCLOTHLEDGERToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            gREYCLOTHLEDGERToolStripMenuItem.Text = "GREY CLOTH LEDGER";
            gREYCLOTHLEDGERToolStripMenuItem.Click += new System.EventHandler(gREYCLOTHLEDGERToolStripMenuItem_Click);
            // 
            // fINISHEDGOODSLEDGERToolStripMenuItem
            // 
            fINISHEDGOODSLEDGERToolStripMenuItem.Name = "fINISHEDGOODSLEDGERToolStripMenuItem";
            fINISHEDGOODSLEDGERToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            fINISHEDGOODSLEDGERToolStripMenuItem.Text = "FINISHED GOODS LEDGER";
            fINISHEDGOODSLEDGERToolStripMenuItem.Click += new System.EventHandler(fINISHEDGOODSLEDGERToolStripMenuItem_Click);
            // 
            // jOBISSUEMANUALToolStripMenuItem
            // 
            jOBISSUEMANUALToolStripMenuItem.Name = "jOBISSUEMANUALToolStripMenuItem";
            jOBISSUEMANUALToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            jOBISSUEMANUALToolStripMenuItem.Text = "JOB ISSUE MANUAL ENTRY";
            jOBISSUEMANUALToolStripMenuItem.Click += new System.EventHandler(jOBISSUEMANUALToolStripMenuItem_Click);
            // 
            // gSTMENUToolStripMenuItem
            // 
            gSTMENUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dOWNLOADGSTRToolStripMenuItem, dOWNLOADToolStripMenuItem1, rECONCILEBToolStripMenuItem, gSTRETURNSToolStripMenuItem, gSTREPORTSToolStripMenuItem1, iMPORTJSONFILEToolStripMenuItem, eWAYBILLANDEINVOICEREPORTSToolStripMenuItem, dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem, hSNWISESUMMARYToolStripMenuItem, gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem });
            gSTMENUToolStripMenuItem.Name = "gSTMENUToolStripMenuItem";
            gSTMENUToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            gSTMENUToolStripMenuItem.Text = "GST MENU";
            // 
            // dOWNLOADGSTRToolStripMenuItem
            // 
            dOWNLOADGSTRToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dOWNLOADGSTR1ToolStripMenuItem, dOWNLOADGSTR1AToolStripMenuItem, dOWNLOADToolStripMenuItem, dOWNLOADGSTR2ToolStripMenuItem, dOWNLOADGSTR3BToolStripMenuItem, dOWNLOADALLGSTRETURNToolStripMenuItem, dOWNLOADIMSDATAToolStripMenuItem, dOWLOADTABLE8AToolStripMenuItem });
            dOWNLOADGSTRToolStripMenuItem.Name = "dOWNLOADGSTRToolStripMenuItem";
            dOWNLOADGSTRToolStripMenuItem.Size = new System.Drawing.Size(444, 22);
            dOWNLOADGSTRToolStripMenuItem.Text = "DOWNLOAD GSTR JSON DATA";
            dOWNLOADGSTRToolStripMenuItem.Click += new System.EventHandler(dOWNLOADGSTRToolStripMenuItem_Click);
            // 
            // dOWNLOADGSTR1ToolStripMenuItem
            // 
            dOWNLOADGSTR1ToolStripMenuItem.Name = "dOWNLOADGSTR1ToolStripMenuItem";
            dOWNLOADGSTR1ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            dOWNLOADGSTR1ToolStripMenuItem.Text = "DOWNLOAD GSTR - 1";
            dOWNLOADGSTR1ToolStripMenuItem.Click += new System.EventHandler(dOWNLOADGSTR1ToolStripMenuItem_Click);
            // 
            // dOWNLOADGSTR1AToolStripMenuItem
            // 
            dOWNLOADGSTR1AToolStripMenuItem.Name = "dOWNLOADGSTR1AToolStripMenuItem";
            dOWNLOADGSTR1AToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            dOWNLOADGSTR1AToolStripMenuItem.Text = "DOWNLOAD GSTR - 1A";
            dOWNLOADGSTR1AToolStripMenuItem.Click += new System.EventHandler(dOWNLOADGSTR1AToolStripMenuItem_Click);
            // 
            // dOWNLOADToolStripMenuItem
            // 
            dOWNLOADToolStripMenuItem.Name = "dOWNLOADToolStripMenuItem";
            dOWNLOADToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            dOWNLOADToolStripMenuItem.Text = "DOWNLOAD GSTR - 2A ";
            dOWNLOADToolStripMenuItem.Click += new System.EventHandler(dOWNLOADToolStripMenuItem_Click);
            // 
            // dOWNLOADGSTR2ToolStripMenuItem
            // 
            dOWNLOADGSTR2ToolStripMenuItem.Name = "dOWNLOADGSTR2ToolStripMenuItem";
            dOWNLOADGSTR2ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            dOWNLOADGSTR2ToolStripMenuItem.Text = "DOWNLOAD GSTR - 2B";
            dOWNLOADGSTR2ToolStripMenuItem.Click += new System.EventHandler(dOWNLOADGSTR2ToolStripMenuItem_Click);
            // 
            // dOWNLOADGSTR3BToolStripMenuItem
            // 
            dOWNLOADGSTR3BToolStripMenuItem.Name = "dOWNLOADGSTR3BToolStripMenuItem";
            dOWNLOADGSTR3BToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            dOWNLOADGSTR3BToolStripMenuItem.Text = "DOWNLOAD GSTR - 3B ";
            // 
            // dOWNLOADALLGSTRETURNToolStripMenuItem
            // 
            dOWNLOADALLGSTRETURNToolStripMenuItem.Name = "dOWNLOADALLGSTRETURNToolStripMenuItem";
            dOWNLOADALLGSTRETURNToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            dOWNLOADALLGSTRETURNToolStripMenuItem.Text = "DOWNLOAD ALL GST RETURN";
            // 
            // dOWNLOADIMSDATAToolStripMenuItem
            // 
            dOWNLOADIMSDATAToolStripMenuItem.Name = "dOWNLOADIMSDATAToolStripMenuItem";
            dOWNLOADIMSDATAToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            dOWNLOADIMSDATAToolStripMenuItem.Text = "DOWNLOAD IMS DATA";
            // 
            // dOWLOADTABLE8AToolStripMenuItem
            // 
            dOWLOADTABLE8AToolStripMenuItem.Name = "dOWLOADTABLE8AToolStripMenuItem";
            dOWLOADTABLE8AToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            dOWLOADTABLE8AToolStripMenuItem.Text = "DOWLOAD TABLE 8 A OF GSTR 9";
            dOWLOADTABLE8AToolStripMenuItem.Click += new System.EventHandler(dOWLOADTABLE8AToolStripMenuItem_Click);
            // 
            // dOWNLOADToolStripMenuItem1
            // 
            dOWNLOADToolStripMenuItem1.Name = "dOWNLOADToolStripMenuItem1";
            dOWNLOADToolStripMenuItem1.Size = new System.Drawing.Size(444, 22);
            dOWNLOADToolStripMenuItem1.Text = "DOWNLOAD";
            // 
            // rECONCILEBToolStripMenuItem
            // 
            rECONCILEBToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mATCHGSTR2AToolStripMenuItem, mATCHGSTR2BToolStripMenuItem });
            rECONCILEBToolStripMenuItem.Name = "rECONCILEBToolStripMenuItem";
            rECONCILEBToolStripMenuItem.Size = new System.Drawing.Size(444, 22);
            rECONCILEBToolStripMenuItem.Text = "RECONCILE BOOKS V/S GST PORTAL DATA";
            // 
            // mATCHGSTR2AToolStripMenuItem
            // 
            mATCHGSTR2AToolStripMenuItem.Name = "mATCHGSTR2AToolStripMenuItem";
            mATCHGSTR2AToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            mATCHGSTR2AToolStripMenuItem.Text = "MATCH GSTR 2 A";
            mATCHGSTR2AToolStripMenuItem.Click += new System.EventHandler(mATCHGSTR2AToolStripMenuItem_Click);
            // 
            // mATCHGSTR2BToolStripMenuItem
            // 
            mATCHGSTR2BToolStripMenuItem.Name = "mATCHGSTR2BToolStripMenuItem";
            mATCHGSTR2BToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            mATCHGSTR2BToolStripMenuItem.Text = "MATCH GSTR 2 B";
            mATCHGSTR2BToolStripMenuItem.Click += new System.EventHandler(mATCHGSTR2BToolStripMenuItem_Click);
            // 
            // gSTRETURNSToolStripMenuItem
            // 
            gSTRETURNSToolStripMenuItem.Name = "gSTRETURNSToolStripMenuItem";
            gSTRETURNSToolStripMenuItem.Size = new System.Drawing.Size(444, 22);
            gSTRETURNSToolStripMenuItem.Text = "GST RETURNS";
            gSTRETURNSToolStripMenuItem.Click += new System.EventHandler(gSTRETURNSToolStripMenuItem_Click);
            // 
            // gSTREPORTSToolStripMenuItem1
            // 
            gSTREPORTSToolStripMenuItem1.Name = "gSTREPORTSToolStripMenuItem1";
            gSTREPORTSToolStripMenuItem1.Size = new System.Drawing.Size(444, 22);
            gSTREPORTSToolStripMenuItem1.Text = "GST REPORTS";
            gSTREPORTSToolStripMenuItem1.Click += new System.EventHandler(gSTREPORTSToolStripMenuItem1_Click);
            // 
            // iMPORTJSONFILEToolStripMenuItem
            // 
            iMPORTJSONFILEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gSTR2AIMPORTToolStripMenuItem, gST22BIMPORTToolStripMenuItem });
            iMPORTJSONFILEToolStripMenuItem.Name = "iMPORTJSONFILEToolStripMenuItem";
            iMPORTJSONFILEToolStripMenuItem.Size = new System.Drawing.Size(444, 22);
            iMPORTJSONFILEToolStripMenuItem.Text = "IMPORT  2A , 2B JSON FILE";
            // 
            // gSTR2AIMPORTToolStripMenuItem
            // 
            gSTR2AIMPORTToolStripMenuItem.Name = "gSTR2AIMPORTToolStripMenuItem";
            gSTR2AIMPORTToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            gSTR2AIMPORTToolStripMenuItem.Text = "GSTR 2A IMPORT";
            gSTR2AIMPORTToolStripMenuItem.Click += new System.EventHandler(gSTR2AIMPORTToolStripMenuItem_Click);
            // 
            // gST22BIMPORTToolStripMenuItem
            // 
            gST22BIMPORTToolStripMenuItem.Name = "gST22BIMPORTToolStripMenuItem";
            gST22BIMPORTToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            gST22BIMPORTToolStripMenuItem.Text = "GST2 2B IMPORT ";
            gST22BIMPORTToolStripMenuItem.Click += new System.EventHandler(gST22BIMPORTToolStripMenuItem_Click);
            // 
            // eWAYBILLANDEINVOICEREPORTSToolStripMenuItem
            // 
            eWAYBILLANDEINVOICEREPORTSToolStripMenuItem.Name = "eWAYBILLANDEINVOICEREPORTSToolStripMenuItem";
            eWAYBILLANDEINVOICEREPORTSToolStripMenuItem.Size = new System.Drawing.Size(444, 22);
            eWAYBILLANDEINVOICEREPORTSToolStripMenuItem.Text = "E WAY BILL AND E INVOICE REPORTS";
            eWAYBILLANDEINVOICEREPORTSToolStripMenuItem.Click += new System.EventHandler(eWAYBILLANDEINVOICEREPORTSToolStripMenuItem_Click);
            // 
            // dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem
            // 
            dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem.Name = "dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem";
            dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem.Size = new System.Drawing.Size(444, 22);
            dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem.Text = "E INVOICE- DEBIT NOTE /CREDIT NOTE / OTHER SALES / SALE RETURN ";
            dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem.Click += new System.EventHandler(dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem_Click);
            // 
            // hSNWISESUMMARYToolStripMenuItem
            // 
            hSNWISESUMMARYToolStripMenuItem.Name = "hSNWISESUMMARYToolStripMenuItem";
            hSNWISESUMMARYToolStripMenuItem.Size = new System.Drawing.Size(444, 22);
            hSNWISESUMMARYToolStripMenuItem.Text = "HSN WISE SUMMARY ";
            hSNWISESUMMARYToolStripMenuItem.Click += new System.EventHandler(hSNWISESUMMARYToolStripMenuItem_Click);
            // 
            // gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem
            // 
            gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem.Name = "gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem";
            gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem.Size = new System.Drawing.Size(444, 22);
            gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem.Text = "GST ACCOUNT TRANSFER TO GST PAYBLE A/C";
            gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem.Click += new System.EventHandler(gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem_Click);
            // 
            // cHARTToolStripMenuItem
            // 
            cHARTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { sALESANALYSISToolStripMenuItem, pURCHASEANALYSISToolStripMenuItem });
            cHARTToolStripMenuItem.Name = "cHARTToolStripMenuItem";
            cHARTToolStripMenuItem.Size = new System.Drawing.Size(111, 20);
            cHARTToolStripMenuItem.Text = "CHART ANALYSIS";
            // 
            // sALESANALYSISToolStripMenuItem
            // 
            sALESANALYSISToolStripMenuItem.Name = "sALESANALYSISToolStripMenuItem";
            sALESANALYSISToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            sALESANALYSISToolStripMenuItem.Text = "SALES ANALYSIS";
            sALESANALYSISToolStripMenuItem.Click += new System.EventHandler(sALESANALYSISToolStripMenuItem_Click);
            // 
            // pURCHASEANALYSISToolStripMenuItem
            // 
            pURCHASEANALYSISToolStripMenuItem.Name = "pURCHASEANALYSISToolStripMenuItem";
            pURCHASEANALYSISToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            pURCHASEANALYSISToolStripMenuItem.Text = "PURCHASE ANALYSIS";
            pURCHASEANALYSISToolStripMenuItem.Click += new System.EventHandler(pURCHASEANALYSISToolStripMenuItem_Click);
            // 
            // wHATSAPPToolStripMenuItem
            // 
            wHATSAPPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { sALESBILLWHATSAPPToolStripMenuItem, oUTSTANDINGWHATSAPPToolStripMenuItem, sALESBILLWHATSAPPToolStripMenuItem1 });
            wHATSAPPToolStripMenuItem.Name = "wHATSAPPToolStripMenuItem";
            wHATSAPPToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            wHATSAPPToolStripMenuItem.Text = "WHATSAPP";
            // 
            // sALESBILLWHATSAPPToolStripMenuItem
            // 
            sALESBILLWHATSAPPToolStripMenuItem.Name = "sALESBILLWHATSAPPToolStripMenuItem";
            sALESBILLWHATSAPPToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            sALESBILLWHATSAPPToolStripMenuItem.Text = "SALES BILL WHATS APP";
            sALESBILLWHATSAPPToolStripMenuItem.Click += new System.EventHandler(sALESBILLWHATSAPPToolStripMenuItem_Click);
            // 
            // oUTSTANDINGWHATSAPPToolStripMenuItem
            // 
            oUTSTANDINGWHATSAPPToolStripMenuItem.Name = "oUTSTANDINGWHATSAPPToolStripMenuItem";
            oUTSTANDINGWHATSAPPToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            oUTSTANDINGWHATSAPPToolStripMenuItem.Text = "OUTSTANDING WHATSAPP";
            oUTSTANDINGWHATSAPPToolStripMenuItem.Click += new System.EventHandler(oUTSTANDINGWHATSAPPToolStripMenuItem_Click);
            // 
            // sALESBILLWHATSAPPToolStripMenuItem1
            // 
            sALESBILLWHATSAPPToolStripMenuItem1.Name = "sALESBILLWHATSAPPToolStripMenuItem1";
            sALESBILLWHATSAPPToolStripMenuItem1.Size = new System.Drawing.Size(266, 22);
            sALESBILLWHATSAPPToolStripMenuItem1.Text = "SALES BILL WHATSAPP BOTMASTER ";
            sALESBILLWHATSAPPToolStripMenuItem1.Click += new System.EventHandler(sALESBILLWHATSAPPToolStripMenuItem1_Click);
            // 
            // cONFIGURATIONToolStripMenuItem
            // 
            cONFIGURATIONToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { aPPLICATIONCONFIGToolStripMenuItem, iMPORTDATASAFEDBToolStripMenuItem, iMPORTDATAOTHERAPPLICATIONToolStripMenuItem, cHEQUEPRINTSETTINGToolStripMenuItem, uPLOADBANNERToolStripMenuItem, wHATSAPPCONFIGToolStripMenuItem, mOBILEAPPUSERSToolStripMenuItem, tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem, mOBILEAPPICONUPLOADToolStripMenuItem });
            cONFIGURATIONToolStripMenuItem.Name = "cONFIGURATIONToolStripMenuItem";
            cONFIGURATIONToolStripMenuItem.Size = new System.Drawing.Size(111, 20);
            cONFIGURATIONToolStripMenuItem.Text = "CONFIGURATION";
            // 
            // aPPLICATIONCONFIGToolStripMenuItem
            // 
            aPPLICATIONCONFIGToolStripMenuItem.Name = "aPPLICATIONCONFIGToolStripMenuItem";
            aPPLICATIONCONFIGToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            aPPLICATIONCONFIGToolStripMenuItem.Text = "APPLICATION CONFIG";
            aPPLICATIONCONFIGToolStripMenuItem.Click += new System.EventHandler(aPPLICATIONCONFIGToolStripMenuItem_Click);
            // 
            // iMPORTDATASAFEDBToolStripMenuItem
            // 
            iMPORTDATASAFEDBToolStripMenuItem.Name = "iMPORTDATASAFEDBToolStripMenuItem";
            iMPORTDATASAFEDBToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            iMPORTDATASAFEDBToolStripMenuItem.Text = "IMPORT DATA SAFEDB";
            iMPORTDATASAFEDBToolStripMenuItem.Click += new System.EventHandler(iMPORTDATASAFEDBToolStripMenuItem_Click);
            // 
            // iMPORTDATAOTHERAPPLICATIONToolStripMenuItem
            // 
            iMPORTDATAOTHERAPPLICATIONToolStripMenuItem.Name = "iMPORTDATAOTHERAPPLICATIONToolStripMenuItem";
            iMPORTDATAOTHERAPPLICATIONToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            iMPORTDATAOTHERAPPLICATIONToolStripMenuItem.Text = "IMPORT DATA OTHER APPLICATION";
            iMPORTDATAOTHERAPPLICATIONToolStripMenuItem.Click += new System.EventHandler(iMPORTDATAOTHERAPPLICATIONToolStripMenuItem_Click);
            // 
            // cHEQUEPRINTSETTINGToolStripMenuItem
            // 
            cHEQUEPRINTSETTINGToolStripMenuItem.Name = "cHEQUEPRINTSETTINGToolStripMenuItem";
            cHEQUEPRINTSETTINGToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            cHEQUEPRINTSETTINGToolStripMenuItem.Text = "CHEQUE PRINT SETTING";
            cHEQUEPRINTSETTINGToolStripMenuItem.Click += new System.EventHandler(cHEQUEPRINTSETTINGToolStripMenuItem_Click);
            // 
            // uPLOADBANNERToolStripMenuItem
            // 
            uPLOADBANNERToolStripMenuItem.Name = "uPLOADBANNERToolStripMenuItem";
            uPLOADBANNERToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            uPLOADBANNERToolStripMenuItem.Text = "UPLOAD BANNER";
            uPLOADBANNERToolStripMenuItem.Click += new System.EventHandler(uPLOADBANNERToolStripMenuItem_Click);
            // 
            // wHATSAPPCONFIGToolStripMenuItem
            // 
            wHATSAPPCONFIGToolStripMenuItem.Name = "wHATSAPPCONFIGToolStripMenuItem";
            wHATSAPPCONFIGToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            wHATSAPPCONFIGToolStripMenuItem.Text = "WHATSAPP CONFIG";
            wHATSAPPCONFIGToolStripMenuItem.Click += new System.EventHandler(wHATSAPPCONFIGToolStripMenuItem_Click);
            // 
            // mOBILEAPPUSERSToolStripMenuItem
            // 
            mOBILEAPPUSERSToolStripMenuItem.Name = "mOBILEAPPUSERSToolStripMenuItem";
            mOBILEAPPUSERSToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            mOBILEAPPUSERSToolStripMenuItem.Text = "MOBILE APP USERS";
            mOBILEAPPUSERSToolStripMenuItem.Click += new System.EventHandler(mOBILEAPPUSERSToolStripMenuItem_Click);
            // 
            // tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem
            // 
            tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem.Name = "tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem";
            tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem.Text = "TRANSFER GENERAL REPORT TO CUSTOM REPORTS";
            tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem.Click += new System.EventHandler(tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem_Click);
            // 
            // mOBILEAPPICONUPLOADToolStripMenuItem
            // 
            mOBILEAPPICONUPLOADToolStripMenuItem.Name = "mOBILEAPPICONUPLOADToolStripMenuItem";
            mOBILEAPPICONUPLOADToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            mOBILEAPPICONUPLOADToolStripMenuItem.Text = "MOBILE APP ICON UPLOAD";
            mOBILEAPPICONUPLOADToolStripMenuItem.Click += new System.EventHandler(mOBILEAPPICONUPLOADToolStripMenuItem_Click);
            // 
            // uTILITYToolStripMenuItem
            // 
            uTILITYToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { cHEQUEPRINTINGToolStripMenuItem, aDDRESSLABELPRINTINGToolStripMenuItem, gLOBELSEARCHToolStripMenuItem, aUDITTRAILToolStripMenuItem, lEDGERREPOSTINGToolStripMenuItem, bACKUPToolStripMenuItem });
            uTILITYToolStripMenuItem.Name = "uTILITYToolStripMenuItem";
            uTILITYToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            uTILITYToolStripMenuItem.Text = "UTILITY";
            // 
            // cHEQUEPRINTINGToolStripMenuItem
            // 
            cHEQUEPRINTINGToolStripMenuItem.Name = "cHEQUEPRINTINGToolStripMenuItem";
            cHEQUEPRINTINGToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            cHEQUEPRINTINGToolStripMenuItem.Text = "CHEQUE PRINTING";
            cHEQUEPRINTINGToolStripMenuItem.Click += new System.EventHandler(cHEQUEPRINTINGToolStripMenuItem_Click);
            // 
            // aDDRESSLABELPRINTINGToolStripMenuItem
            // 
            aDDRESSLABELPRINTINGToolStripMenuItem.Name = "aDDRESSLABELPRINTINGToolStripMenuItem";
            aDDRESSLABELPRINTINGToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            aDDRESSLABELPRINTINGToolStripMenuItem.Text = "ADDRESS LABEL PRINTING";
            aDDRESSLABELPRINTINGToolStripMenuItem.Click += new System.EventHandler(aDDRESSLABELPRINTINGToolStripMenuItem_Click);
            // 
            // gLOBELSEARCHToolStripMenuItem
            // 
            gLOBELSEARCHToolStripMenuItem.Name = "gLOBELSEARCHToolStripMenuItem";
            gLOBELSEARCHToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            gLOBELSEARCHToolStripMenuItem.Text = "GLOBAL SEARCH";
            gLOBELSEARCHToolStripMenuItem.Click += new System.EventHandler(gLOBELSEARCHToolStripMenuItem_Click);
            // 
            // aUDITTRAILToolStripMenuItem
            // 
            aUDITTRAILToolStripMenuItem.Name = "aUDITTRAILToolStripMenuItem";
            aUDITTRAILToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            aUDITTRAILToolStripMenuItem.Text = "AUDIT TRAIL";
            aUDITTRAILToolStripMenuItem.Click += new System.EventHandler(aUDITTRAILToolStripMenuItem_Click);
            // 
            // lEDGERREPOSTINGToolStripMenuItem
            // 
            lEDGERREPOSTINGToolStripMenuItem.Name = "lEDGERREPOSTINGToolStripMenuItem";
            lEDGERREPOSTINGToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            lEDGERREPOSTINGToolStripMenuItem.Text = "LEDGER RE - POSTING";
            lEDGERREPOSTINGToolStripMenuItem.Click += new System.EventHandler(lEDGERREPOSTINGToolStripMenuItem_Click);
            // 
            // bACKUPToolStripMenuItem
            // 
            bACKUPToolStripMenuItem.Name = "bACKUPToolStripMenuItem";
            bACKUPToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            bACKUPToolStripMenuItem.Text = "BACKUP";
            bACKUPToolStripMenuItem.Click += new System.EventHandler(bACKUPToolStripMenuItem_Click);
            // 
            // jOBPROCESSToolStripMenuItem
            // 
            jOBPROCESSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gREYINWARDENTRYSYNTHETICToolStripMenuItem, gREYINWARDENTRYCOTTONCLOTHToolStripMenuItem, bATCHPREPARATIONToolStripMenuItem });
            jOBPROCESSToolStripMenuItem.Name = "jOBPROCESSToolStripMenuItem";
            jOBPROCESSToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            jOBPROCESSToolStripMenuItem.Text = "JOB PROCESS";
            // 
            // gREYINWARDENTRYSYNTHETICToolStripMenuItem
            // 
            gREYINWARDENTRYSYNTHETICToolStripMenuItem.Name = "gREYINWARDENTRYSYNTHETICToolStripMenuItem";
            gREYINWARDENTRYSYNTHETICToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            gREYINWARDENTRYSYNTHETICToolStripMenuItem.Text = "GREY INWARD ENTRY(SYNTHETIC)";
            gREYINWARDENTRYSYNTHETICToolStripMenuItem.Click += new System.EventHandler(gREYINWARDENTRYSYNTHETICToolStripMenuItem_Click);
            // 
            // gREYINWARDENTRYCOTTONCLOTHToolStripMenuItem
            // 
            gREYINWARDENTRYCOTTONCLOTHToolStripMenuItem.Name = "gREYINWARDENTRYCOTTONCLOTHToolStripMenuItem";
            gREYINWARDENTRYCOTTONCLOTHToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            gREYINWARDENTRYCOTTONCLOTHToolStripMenuItem.Text = "GREY INWARD ENTRY (COTTON CLOTH)";
            // 
            // bATCHPREPARATIONToolStripMenuItem
            // 
            bATCHPREPARATIONToolStripMenuItem.Name = "bATCHPREPARATIONToolStripMenuItem";
            bATCHPREPARATIONToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            bATCHPREPARATIONToolStripMenuItem.Text = "BATCH PREPARATION";
            bATCHPREPARATIONToolStripMenuItem.Click += new System.EventHandler(bATCHPREPARATIONToolStripMenuItem_Click);
            // 
            // qUITToolStripMenuItem
            // 
            qUITToolStripMenuItem.Name = "qUITToolStripMenuItem";
            qUITToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            qUITToolStripMenuItem.Text = "QUIT";
            qUITToolStripMenuItem.Click += new System.EventHandler(qUITToolStripMenuItem_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(1302, 47);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(125, 14);
            label1.TabIndex = 3;
            label1.Text = "ENTERPRISES MODULE";
            // 
            // pROCESSGREYQUALITYToolStripMenuItem
            // 
            pROCESSGREYQUALITYToolStripMenuItem.Name = "pROCESSGREYQUALITYToolStripMenuItem";
            pROCESSGREYQUALITYToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            pROCESSGREYQUALITYToolStripMenuItem.Text = "PROCESS GREY QUALITY";
            pROCESSGREYQUALITYToolStripMenuItem.Click += new System.EventHandler(pROCESSGREYQUALITYToolStripMenuItem_Click);
            // 
            // MAINSCREEN
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(1467, 760);
            Controls.Add(label1);
            Controls.Add(menuStrip1);
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            Name = "MAINSCREEN";
            Text = "MAINSCREEN";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(MAINSCREEN_Load);
            ResizeEnd += new System.EventHandler(MAINSCREEN_ResizeEnd);
            Move += new System.EventHandler(MAINSCREEN_Move);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cOMPANYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sELECTCOMPANYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sELECTFINANCIALYEARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eDITCOMPANYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oPENINGBALANCEENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rEPORTUPLOADERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSERCONTROLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mENUUPDATEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADASLOCALHOSTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSERMASTERPASSWORDCHANGEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lOGOUTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mASTERSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aCCOUNTLEDGERMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aGENTMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tRANSPORTMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qUALITYMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hSNMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pACKINGCONTRACTORMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sCREENFARMAMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sCHEDULEMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pAYMENTTERMSMASTERDHARAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tERMSAPPLYTOPARTYAGENTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hSNCODEMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iNSURANCEPOLICYMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOURIERMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pROCESSMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rECIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fINANCIALToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fINANCIALDATAENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cASHENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bANKENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jOURNALENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bANKSTATEMENTIMPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bANKRECONCILATIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aCCOUNTLEDGERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pAYMENTADJUSTMENTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mULTIPLEACCOUNTLEDGERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iNTERESTCALCULATIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fINALACCOUNTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRIALBALANCEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRADINGPLACCOUNTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bALANCESHEETToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEPRECIATIONCHARTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRADINGPNLAUTOCLOSINGENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cLOSINGSTOCKENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cASHBOOKBANKBOOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cASHBOOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jOURNALREGITERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tDSENTRYANDTDSREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tDSDEDUCTIONENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tDSDEPOSITEENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tDSRETURNANDREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pURCHASEINVOICETDSREPLACEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tCSENTRYANDTCSREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEBITNOTEENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTCREDITNOTEENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEBITNOTECREDITNOTEREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dISCOUNTCreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sCHEDULEWISEPAYMENTREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pAYMENTVOUCHERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sALESToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem sALESBILLORDERCONNECTEDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tRADINGSALESINVOICEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem sALESRETURNCREDITNOTEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sALESORDERREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pACKINGSLIPREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRADINGSALESREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRADINGSALESREGISTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bROKERAGESTATEMENTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem oUTSTANDINGREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aGEWISEOUTSTANDINGREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pAYMENTREGISTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEBITNOTECLEARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bROKERAGESTATEMENTToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem iNSURANCEDECLARATIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRANSPORTSTATEMENTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pACKINGCONTRACTORWAGESREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dISPATCHREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lRUPDATEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iNVOICECOVERINGLETTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOURIERENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pACKINGWAGESENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pURCHASEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem gREYPURCHASEBILLENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jOBPURCHASEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pURCHASERETURNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pURCHASEREGISTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pAYBLEREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pURCHASEORDERREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mONTHLYPURCHASESUMMARYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pROCESSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem tRIALToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mILLRECEIPTENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fOLDINGCUTTINGENTRYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mILLSTOCKREPORTToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem gREYSTOCKREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fOLDINGSTOCKREPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mARKAMASTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mILLLEDGERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gREYCLOTHLEDGERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fINISHEDGOODSLEDGERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jOBISSUEMANUALToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTMENUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADGSTRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADGSTR1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADGSTR1AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADGSTR2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADGSTR3BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADALLGSTRETURNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADIMSDATAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWLOADTABLE8AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOWNLOADToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rECONCILEBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mATCHGSTR2AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mATCHGSTR2BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTRETURNSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTREPORTSToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem iMPORTJSONFILEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTR2AIMPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gST22BIMPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eWAYBILLANDEINVOICEREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hSNWISESUMMARYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cHARTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sALESANALYSISToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pURCHASEANALYSISToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wHATSAPPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sALESBILLWHATSAPPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oUTSTANDINGWHATSAPPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sALESBILLWHATSAPPToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cONFIGURATIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aPPLICATIONCONFIGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iMPORTDATASAFEDBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iMPORTDATAOTHERAPPLICATIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cHEQUEPRINTSETTINGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uPLOADBANNERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wHATSAPPCONFIGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mOBILEAPPUSERSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mOBILEAPPICONUPLOADToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uTILITYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cHEQUEPRINTINGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aDDRESSLABELPRINTINGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gLOBELSEARCHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aUDITTRAILToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lEDGERREPOSTINGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bACKUPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jOBPROCESSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gREYINWARDENTRYSYNTHETICToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gREYINWARDENTRYCOTTONCLOTHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bATCHPREPARATIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qUITToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem pROCESSGREYQUALITYToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
    }
}
