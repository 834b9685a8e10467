namespace BELNEVIK {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class safedb_25DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class jbillDataTable : global::System.Data.TypedTableBase<jbillRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn qrepynColumn {
                get {
                    return this.columnqrepyn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn prepybColumn {
                get {
                    return this.columnprepyb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn yearflagColumn {
                get {
                    return this.columnyearflag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn sendsmsColumn {
                get {
                    return this.columnsendsms;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn isoColumn {
                get {
                    return this.columniso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn statecodeColumn {
                get {
                    return this.columnstatecode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn shipcodeColumn {
                get {
                    return this.columnshipcode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn ttaxableamtColumn {
                get {
                    return this.columnttaxableamt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn tcgstColumn {
                get {
                    return this.columntcgst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn tsgstColumn {
                get {
                    return this.columntsgst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn tigstColumn {
                get {
                    return this.columntigst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn newroundColumn {
                get {
                    return this.columnnewround;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn rggstColumn {
                get {
                    return this.columnrggst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn ewbillnoColumn {
                get {
                    return this.columnewbillno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn tcsamtColumn {
                get {
                    return this.columntcsamt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn tcsvnColumn {
                get {
                    return this.columntcsvn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn lockedColumn {
                get {
                    return this.columnlocked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn edateColumn {
                get {
                    return this.columnedate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn cancelynColumn {
                get {
                    return this.columncancelyn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TRIAL005Column {
                get {
                    return this.columnTRIAL005;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public jbillRow this[int index] {
                get {
                    return ((jbillRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event jbillRowChangeEventHandler jbillRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event jbillRowChangeEventHandler jbillRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event jbillRowChangeEventHandler jbillRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event jbillRowChangeEventHandler jbillRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddjbillRow(jbillRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public jbillRow AddjbillRow(string newfld, string cunit, decimal billno, string pcode, System.DateTime date, string agt, string tpt, string lr, decimal nsbales, System.DateTime confdate, decimal confno, System.DateTime lrdate, string ordno, System.DateTime odate, System.DateTime dldate, decimal weight, decimal freight, string dest, string doc, double adda, double addb, double addc, double addd, double add, double lessa, double lessb, double lessc, double lessd, double less, double amt, decimal fa, decimal fl, string unq, decimal stype, string note, string unqtemp, bool recon, decimal alround, decimal rtype, decimal lessfrg, decimal taxper, decimal taxamt, decimal tds, decimal firmcode, decimal insured, string haste, string slstype, decimal addfreight, decimal addother, decimal lessother, double temprecdamt, bool oscleared, bool qrepyn, bool prepyb, decimal yearflag, bool sendsms, decimal iso, string statecode, string shipcode, decimal ttaxableamt, decimal tcgst, decimal tsgst, decimal tigst, decimal newround, decimal rggst, decimal ewbillno, decimal tcsamt, decimal tcsvn, decimal locked, System.DateTime edate, bool cancelyn, string TRIAL005) {
                jbillRow rowjbillRow = ((jbillRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        newfld,
                        cunit,
                        billno,
                        pcode,
                        date,
                        agt,
                        tpt,
                        lr,
                        nsbales,
                        confdate,
                        confno,
                        lrdate,
                        ordno,
                        odate,
                        dldate,
                        weight,
                        freight,
                        dest,
                        doc,
                        adda,
                        addb,
                        addc,
                        addd,
                        add,
                        lessa,
                        lessb,
                        lessc,
                        lessd,
                        less,
                        amt,
                        fa,
                        fl,
                        unq,
                        stype,
                        note,
                        unqtemp,
                        recon,
                        alround,
                        rtype,
                        lessfrg,
                        taxper,
                        taxamt,
                        tds,
                        firmcode,
                        insured,
                        haste,
                        slstype,
                        addfreight,
                        addother,
                        lessother,
                        temprecdamt,
                        oscleared,
                        qrepyn,
                        prepyb,
                        yearflag,
                        sendsms,
                        iso,
                        statecode,
                        shipcode,
                        ttaxableamt,
                        tcgst,
                        tsgst,
                        tigst,
                        newround,
                        rggst,
                        ewbillno,
                        tcsamt,
                        tcsvn,
                        locked,
                        edate,
                        cancelyn,
                        TRIAL005};
                rowjbillRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowjbillRow);
                return rowjbillRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                jbillDataTable cln = ((jbillDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new jbillDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnnewfld = base.Columns["newfld"];
                this.columncunit = base.Columns["cunit"];
                this.columnbillno = base.Columns["billno"];
                this.columnpcode = base.Columns["pcode"];
                this.columndate = base.Columns["date"];
                this.columnagt = base.Columns["agt"];
                this.columntpt = base.Columns["tpt"];
                this.columnlr = base.Columns["lr"];
                this.columnnsbales = base.Columns["nsbales"];
                this.columnconfdate = base.Columns["confdate"];
                this.columnconfno = base.Columns["confno"];
                this.columnlrdate = base.Columns["lrdate"];
                this.columnordno = base.Columns["ordno"];
                this.columnodate = base.Columns["odate"];
                this.columndldate = base.Columns["dldate"];
                this.columnweight = base.Columns["weight"];
                this.columnfreight = base.Columns["freight"];
                this.columndest = base.Columns["dest"];
                this.columndoc = base.Columns["doc"];
                this.columnadda = base.Columns["adda"];
                this.columnaddb = base.Columns["addb"];
                this.columnaddc = base.Columns["addc"];
                this.columnaddd = base.Columns["addd"];
                this.columnadd = base.Columns["add"];
                this.columnlessa = base.Columns["lessa"];
                this.columnlessb = base.Columns["lessb"];
                this.columnlessc = base.Columns["lessc"];
                this.columnlessd = base.Columns["lessd"];
                this.columnless = base.Columns["less"];
                this.columnamt = base.Columns["amt"];
                this.columnfa = base.Columns["fa"];
                this.columnfl = base.Columns["fl"];
                this.columnunq = base.Columns["unq"];
                this.columnstype = base.Columns["stype"];
                this.columnnote = base.Columns["note"];
                this.columnunqtemp = base.Columns["unqtemp"];
                this.columnrecon = base.Columns["recon"];
                this.columnalround = base.Columns["alround"];
                this.columnrtype = base.Columns["rtype"];
                this.columnlessfrg = base.Columns["lessfrg"];
                this.columntaxper = base.Columns["taxper"];
                this.columntaxamt = base.Columns["taxamt"];
                this.columntds = base.Columns["tds"];
                this.columnfirmcode = base.Columns["firmcode"];
                this.columninsured = base.Columns["insured"];
                this.columnhaste = base.Columns["haste"];
                this.columnslstype = base.Columns["slstype"];
                this.columnaddfreight = base.Columns["addfreight"];
                this.columnaddother = base.Columns["addother"];
                this.columnlessother = base.Columns["lessother"];
                this.columntemprecdamt = base.Columns["temprecdamt"];
                this.columnoscleared = base.Columns["oscleared"];
                this.columnqrepyn = base.Columns["qrepyn"];
                this.columnprepyb = base.Columns["prepyb"];
                this.columnyearflag = base.Columns["yearflag"];
                this.columnsendsms = base.Columns["sendsms"];
                this.columniso = base.Columns["iso"];
                this.columnstatecode = base.Columns["statecode"];
                this.columnshipcode = base.Columns["shipcode"];
                this.columnttaxableamt = base.Columns["ttaxableamt"];
                this.columntcgst = base.Columns["tcgst"];
                this.columntsgst = base.Columns["tsgst"];
                this.columntigst = base.Columns["tigst"];
                this.columnnewround = base.Columns["newround"];
                this.columnrggst = base.Columns["rggst"];
                this.columnewbillno = base.Columns["ewbillno"];
                this.columntcsamt = base.Columns["tcsamt"];
                this.columntcsvn = base.Columns["tcsvn"];
                this.columnlocked = base.Columns["locked"];
                this.columnedate = base.Columns["edate"];
                this.columncancelyn = base.Columns["cancelyn"];
                this.columnTRIAL005 = base.Columns["TRIAL005"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnnewfld = new global::System.Data.DataColumn("newfld", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewfld);
                this.columncunit = new global::System.Data.DataColumn("cunit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncunit);
                this.columnbillno = new global::System.Data.DataColumn("billno", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillno);
                this.columnpcode = new global::System.Data.DataColumn("pcode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpcode);
                this.columndate = new global::System.Data.DataColumn("date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columnagt = new global::System.Data.DataColumn("agt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagt);
                this.columntpt = new global::System.Data.DataColumn("tpt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntpt);
                this.columnlr = new global::System.Data.DataColumn("lr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlr);
                this.columnnsbales = new global::System.Data.DataColumn("nsbales", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnsbales);
                this.columnconfdate = new global::System.Data.DataColumn("confdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfdate);
                this.columnconfno = new global::System.Data.DataColumn("confno", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfno);
                this.columnlrdate = new global::System.Data.DataColumn("lrdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlrdate);
                this.columnordno = new global::System.Data.DataColumn("ordno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordno);
                this.columnodate = new global::System.Data.DataColumn("odate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodate);
                this.columndldate = new global::System.Data.DataColumn("dldate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndldate);
                this.columnweight = new global::System.Data.DataColumn("weight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnweight);
                this.columnfreight = new global::System.Data.DataColumn("freight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfreight);
                this.columndest = new global::System.Data.DataColumn("dest", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndest);
                this.columndoc = new global::System.Data.DataColumn("doc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoc);
                this.columnadda = new global::System.Data.DataColumn("adda", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadda);
                this.columnaddb = new global::System.Data.DataColumn("addb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddb);
                this.columnaddc = new global::System.Data.DataColumn("addc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddc);
                this.columnaddd = new global::System.Data.DataColumn("addd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddd);
                this.columnadd = new global::System.Data.DataColumn("add", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadd);
                this.columnlessa = new global::System.Data.DataColumn("lessa", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlessa);
                this.columnlessb = new global::System.Data.DataColumn("lessb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlessb);
                this.columnlessc = new global::System.Data.DataColumn("lessc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlessc);
                this.columnlessd = new global::System.Data.DataColumn("lessd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlessd);
                this.columnless = new global::System.Data.DataColumn("less", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnless);
                this.columnamt = new global::System.Data.DataColumn("amt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamt);
                this.columnfa = new global::System.Data.DataColumn("fa", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfa);
                this.columnfl = new global::System.Data.DataColumn("fl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfl);
                this.columnunq = new global::System.Data.DataColumn("unq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunq);
                this.columnstype = new global::System.Data.DataColumn("stype", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstype);
                this.columnnote = new global::System.Data.DataColumn("note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote);
                this.columnunqtemp = new global::System.Data.DataColumn("unqtemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunqtemp);
                this.columnrecon = new global::System.Data.DataColumn("recon", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecon);
                this.columnalround = new global::System.Data.DataColumn("alround", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalround);
                this.columnrtype = new global::System.Data.DataColumn("rtype", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrtype);
                this.columnlessfrg = new global::System.Data.DataColumn("lessfrg", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlessfrg);
                this.columntaxper = new global::System.Data.DataColumn("taxper", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaxper);
                this.columntaxamt = new global::System.Data.DataColumn("taxamt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaxamt);
                this.columntds = new global::System.Data.DataColumn("tds", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntds);
                this.columnfirmcode = new global::System.Data.DataColumn("firmcode", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirmcode);
                this.columninsured = new global::System.Data.DataColumn("insured", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninsured);
                this.columnhaste = new global::System.Data.DataColumn("haste", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhaste);
                this.columnslstype = new global::System.Data.DataColumn("slstype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnslstype);
                this.columnaddfreight = new global::System.Data.DataColumn("addfreight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddfreight);
                this.columnaddother = new global::System.Data.DataColumn("addother", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddother);
                this.columnlessother = new global::System.Data.DataColumn("lessother", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlessother);
                this.columntemprecdamt = new global::System.Data.DataColumn("temprecdamt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntemprecdamt);
                this.columnoscleared = new global::System.Data.DataColumn("oscleared", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoscleared);
                this.columnqrepyn = new global::System.Data.DataColumn("qrepyn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqrepyn);
                this.columnprepyb = new global::System.Data.DataColumn("prepyb", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprepyb);
                this.columnyearflag = new global::System.Data.DataColumn("yearflag", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyearflag);
                this.columnsendsms = new global::System.Data.DataColumn("sendsms", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsendsms);
                this.columniso = new global::System.Data.DataColumn("iso", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniso);
                this.columnstatecode = new global::System.Data.DataColumn("statecode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatecode);
                this.columnshipcode = new global::System.Data.DataColumn("shipcode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshipcode);
                this.columnttaxableamt = new global::System.Data.DataColumn("ttaxableamt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnttaxableamt);
                this.columntcgst = new global::System.Data.DataColumn("tcgst", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntcgst);
                this.columntsgst = new global::System.Data.DataColumn("tsgst", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntsgst);
                this.columntigst = new global::System.Data.DataColumn("tigst", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntigst);
                this.columnnewround = new global::System.Data.DataColumn("newround", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewround);
                this.columnrggst = new global::System.Data.DataColumn("rggst", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrggst);
                this.columnewbillno = new global::System.Data.DataColumn("ewbillno", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnewbillno);
                this.columntcsamt = new global::System.Data.DataColumn("tcsamt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntcsamt);
                this.columntcsvn = new global::System.Data.DataColumn("tcsvn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntcsvn);
                this.columnlocked = new global::System.Data.DataColumn("locked", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlocked);
                this.columnedate = new global::System.Data.DataColumn("edate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnedate);
                this.columncancelyn = new global::System.Data.DataColumn("cancelyn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncancelyn);
                this.columnTRIAL005 = new global::System.Data.DataColumn("TRIAL005", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRIAL005);
                this.columnnewfld.AllowDBNull = false;
                this.columnnewfld.MaxLength = 10;
                this.columncunit.AllowDBNull = false;
                this.columncunit.MaxLength = 4;
                this.columnbillno.AllowDBNull = false;
                this.columnpcode.AllowDBNull = false;
                this.columnpcode.MaxLength = 10;
                this.columndate.AllowDBNull = false;
                this.columnagt.AllowDBNull = false;
                this.columnagt.MaxLength = 10;
                this.columntpt.AllowDBNull = false;
                this.columntpt.MaxLength = 10;
                this.columnlr.AllowDBNull = false;
                this.columnlr.MaxLength = 50;
                this.columnnsbales.AllowDBNull = false;
                this.columnconfdate.AllowDBNull = false;
                this.columnconfno.AllowDBNull = false;
                this.columnlrdate.AllowDBNull = false;
                this.columnordno.AllowDBNull = false;
                this.columnordno.MaxLength = 8;
                this.columnodate.AllowDBNull = false;
                this.columndldate.AllowDBNull = false;
                this.columnweight.AllowDBNull = false;
                this.columnfreight.AllowDBNull = false;
                this.columndest.AllowDBNull = false;
                this.columndest.MaxLength = 20;
                this.columndoc.AllowDBNull = false;
                this.columndoc.MaxLength = 15;
                this.columnadda.AllowDBNull = false;
                this.columnaddb.AllowDBNull = false;
                this.columnaddc.AllowDBNull = false;
                this.columnaddd.AllowDBNull = false;
                this.columnadd.AllowDBNull = false;
                this.columnlessa.AllowDBNull = false;
                this.columnlessb.AllowDBNull = false;
                this.columnlessc.AllowDBNull = false;
                this.columnlessd.AllowDBNull = false;
                this.columnless.AllowDBNull = false;
                this.columnamt.AllowDBNull = false;
                this.columnfa.AllowDBNull = false;
                this.columnfl.AllowDBNull = false;
                this.columnunq.AllowDBNull = false;
                this.columnunq.MaxLength = 10;
                this.columnstype.AllowDBNull = false;
                this.columnnote.AllowDBNull = false;
                this.columnnote.MaxLength = 30;
                this.columnunqtemp.AllowDBNull = false;
                this.columnunqtemp.MaxLength = 10;
                this.columnrecon.AllowDBNull = false;
                this.columnalround.AllowDBNull = false;
                this.columnrtype.AllowDBNull = false;
                this.columnlessfrg.AllowDBNull = false;
                this.columntaxper.AllowDBNull = false;
                this.columntaxamt.AllowDBNull = false;
                this.columntds.AllowDBNull = false;
                this.columnfirmcode.AllowDBNull = false;
                this.columninsured.AllowDBNull = false;
                this.columnhaste.AllowDBNull = false;
                this.columnhaste.MaxLength = 40;
                this.columnslstype.AllowDBNull = false;
                this.columnslstype.MaxLength = 10;
                this.columnaddfreight.AllowDBNull = false;
                this.columnaddother.AllowDBNull = false;
                this.columnlessother.AllowDBNull = false;
                this.columntemprecdamt.AllowDBNull = false;
                this.columnoscleared.AllowDBNull = false;
                this.columnqrepyn.AllowDBNull = false;
                this.columnprepyb.AllowDBNull = false;
                this.columnyearflag.AllowDBNull = false;
                this.columnsendsms.AllowDBNull = false;
                this.columniso.AllowDBNull = false;
                this.columnstatecode.AllowDBNull = false;
                this.columnstatecode.MaxLength = 2;
                this.columnshipcode.AllowDBNull = false;
                this.columnshipcode.MaxLength = 10;
                this.columnttaxableamt.AllowDBNull = false;
                this.columntcgst.AllowDBNull = false;
                this.columntsgst.AllowDBNull = false;
                this.columntigst.AllowDBNull = false;
                this.columnnewround.AllowDBNull = false;
                this.columnrggst.AllowDBNull = false;
                this.columnewbillno.AllowDBNull = false;
                this.columntcsamt.AllowDBNull = false;
                this.columntcsvn.AllowDBNull = false;
                this.columnlocked.AllowDBNull = false;
                this.columnedate.AllowDBNull = false;
                this.columncancelyn.AllowDBNull = false;
                this.columnTRIAL005.MaxLength = 1;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public jbillRow NewjbillRow() {
                return ((jbillRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new jbillRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(jbillRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.jbillRowChanged != null)) {
                    this.jbillRowChanged(this, new jbillRowChangeEvent(((jbillRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
