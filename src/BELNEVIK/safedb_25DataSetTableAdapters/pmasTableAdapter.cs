/*
 * Writes one new row by binding 59 positional arguments, in order, to the parameters of
 * this.Adapter.InsertCommand and then running that command against its connection. Each argument
 * is copied into the parameter at its own index, from 0 for name to 58 for usergroup, so argument
 * order and parameter-collection order must stay in step. A null string or a nullable without a
 * value becomes DBNull.Value, and any other value is stored with its own CLR type. The method
 * opens the command's connection only when it is not already open, and closes it afterwards only
 * if it was closed at the start. It returns the count that ExecuteNonQuery reports.
 */
namespace BELNEVIK.safedb_25DataSetTableAdapters {
    #region pmasTableAdapter


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class pmasTableAdapter : global::System.ComponentModel.Component
    {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method by default. HelpKeyword
        /// ties the method to the TableAdapter help topic. DataObjectMethod with Insert and true
        /// marks it as the default insert method that data-source designers and
        /// ObjectDataSource-style binding pick up. Callers usually reach it through that binding or
        /// directly with all 59 arguments, since there is no overload with fewer arguments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string name, string code, string pin, string city, string state, string add1, string add2, string add3, string agt, string tpt, string sch, System.Nullable<double> actype, System.Nullable<bool> tdsyn, string tdscat, System.Nullable<decimal> tdsrate, string crtds, string dest, string staxno, string pan, string phonea, string phoneb, string phonec, System.Nullable<decimal> acno, System.Nullable<decimal> intrate, string actcombo, string dist, System.Nullable<double> rateit, System.Nullable<double> rateco, string grpcode, System.Nullable<bool> tyn, System.Nullable<decimal> temptdr, System.Nullable<decimal> temptcr, System.Nullable<bool> yn, string shortname, System.Nullable<double> brokrate, System.Nullable<decimal> discrate, string cperson, System.Nullable<decimal> inct, System.Nullable<decimal> grace, string sectioncode, System.Nullable<decimal> iso, System.Nullable<bool> stopocode, string statecode, string gstin, System.Nullable<decimal> gsttype, string pid, string ppass, string pemail, System.Nullable<decimal> kms, System.Nullable<bool> tcsyn, string entrype, string urn, string enttype, string TRIAL096, string COURIER, System.Nullable<decimal> CRLIMIT, string email, System.Nullable<decimal> INSURANCE, string usergroup) {
            // Strings are tested against null rather than for emptiness, so only a null name
            // becomes DBNull.Value. A zero-length string is not null and is bound as it stands.
            // The same null-or-value pattern repeats for every string argument below.
            if ((name == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(name));
            }
            if ((code == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(code));
            }
            if ((pin == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(pin));
            }
            if ((city == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(city));
            }
            if ((state == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(state));
            }
            // The three address lines go to indices 5, 6 and 7 purely by position. Because they
            // are all strings, passing two of them in swapped order still compiles and simply
            // stores each value under the other's parameter.
            if ((add1 == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(add1));
            }
            if ((add2 == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(add2));
            }
            if ((add3 == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(add3));
            }
            if ((agt == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(agt));
            }
            if ((tpt == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(tpt));
            }
            if ((sch == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(sch));
            }
            // Nullable arguments use the opposite test from strings: HasValue is checked first,
            // and only then is Value read. Reading Value on an empty nullable would throw, so this
            // order is required. For example, actype null gives DBNull.Value at index 11, and
            // actype 2.0 gives a boxed double 2.0.
            if ((actype.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(actype.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // A nullable bool has three outcomes here. True and false are both bound as real
            // booleans, so false is stored as false and not as DBNull. Only a tdsyn with no value
            // produces DBNull.Value at index 12.
            if ((tdsyn.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((bool)(tdsyn.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((tdscat == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(tdscat));
            }
            // Decimal arguments keep their exact decimal value when boxed into the parameter. For
            // example, tdsrate 1.5m is bound as 1.5m at index 14, while tdsrate null is bound as
            // DBNull.Value.
            if ((tdsrate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(tdsrate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((crtds == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(crtds));
            }
            if ((dest == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(dest));
            }
            if ((staxno == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(staxno));
            }
            if ((pan == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(pan));
            }
            if ((phonea == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(phonea));
            }
            if ((phoneb == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(phoneb));
            }
            if ((phonec == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(phonec));
            }
            // acno is a nullable decimal rather than a string, so an account number reaches index
            // 22 as a number. When the caller leaves it without a value, it becomes DBNull.Value.
            if ((acno.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(acno.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((intrate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(intrate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((actcombo == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(actcombo));
            }
            if ((dist == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(dist));
            }
            // The cast reads Value with the nullable's own type. Index 26 and index 27 therefore
            // receive doubles, while discrate at index 35 receives a decimal. Any conversion to
            // the column's type is left to the command's parameter and provider.
            if ((rateit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(rateit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((rateco.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(rateco.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((grpcode == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(grpcode));
            }
            if ((tyn.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(tyn.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((temptdr.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(temptdr.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((temptcr.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(temptcr.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // yn at index 32 follows the same three-way bool rule as tdsyn and tyn. A caller that
            // wants "not set" must pass null, not false.
            if ((yn.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(yn.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((shortname == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(shortname));
            }
            if ((brokrate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((double)(brokrate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((discrate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(discrate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((cperson == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(cperson));
            }
            if ((inct.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(inct.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((grace.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(grace.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((sectioncode == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(sectioncode));
            }
            if ((iso.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(iso.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // stopocode is a nullable bool at index 41 and sits among decimal and string
            // arguments. Changing the order of the method's arguments means the bindings at this
            // and every later index must move with it.
            if ((stopocode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(stopocode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((statecode == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(statecode));
            }
            if ((gstin == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(gstin));
            }
            if ((gsttype.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(gsttype.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((pid == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(pid));
            }
            // ppass is bound at index 46 exactly like every other string. This method applies no
            // change to the value before it reaches the parameter.
            if ((ppass == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(ppass));
            }
            if ((pemail == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(pemail));
            }
            if ((kms.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(kms.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((tcsyn.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((bool)(tcsyn.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((entrype == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(entrype));
            }
            if ((urn == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(urn));
            }
            if ((enttype == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(enttype));
            }
            // TRIAL096 and COURIER use upper-case argument names but are handled the same way as
            // the lower-case strings. A null goes to index 53 or 54 as DBNull.Value, and any other
            // value is passed through unchanged.
            if ((TRIAL096 == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(TRIAL096));
            }
            if ((COURIER == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(COURIER));
            }
            // CRLIMIT and INSURANCE are nullable decimals at indices 55 and 57. Passing null for
            // either stores DBNull.Value and not zero.
            if ((CRLIMIT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(CRLIMIT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((email == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(email));
            }
            if ((INSURANCE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(INSURANCE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // usergroup fills the last index, 58, so InsertCommand must hold at least 59
            // parameters. Indexing past the end of the parameter collection throws before any SQL
            // runs.
            if ((usergroup == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(usergroup));
            }
            // The state is captured before anything is opened, because the finally block needs to
            // know whether this call, and not the caller, made the connection open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit instead of
            // comparing for equality. A state such as Open combined with Executing still counts as
            // open and is not reopened, while Closed has no Open bit and leads to Open() being
            // called.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is declared outside the try block so that it can be returned after the
            // finally block has run.
            int returnValue;
            try {
                // ExecuteNonQuery runs the insert and returns the number of rows affected, which
                // is normally 1 for a single-row insert. If the command throws, the exception
                // propagates to the caller after the finally block below has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was Closed before the call. A connection
                // the caller had already opened, for example to share it across several commands,
                // is left open for the caller to manage. One this method opened itself is always
                // closed, even when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The returned count comes straight from ExecuteNonQuery. The method does not check
            // it, so callers that need exactly one inserted row must compare it themselves.
            return returnValue;
        }
    }
    #endregion
}
