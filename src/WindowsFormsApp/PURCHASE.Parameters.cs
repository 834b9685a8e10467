/*
 * Binds the values of one purchase entry to named command parameters. Each text box, code string
 * and flag in a PurchaseFields bundle is read, converted and added under its own name. A few
 * parameters take their values from the form itself or from shared static state instead, such as
 * the firm code, the user name and a fixed purchase type. The command's text must use these same
 * parameter names.
 */
using System.Windows.Forms;

namespace WindowsFormsApp
{
    public partial class PURCHASE : BaseForm
    {
        /// <summary>
        /// Adds 43 parameters in a fixed sequence. Text inputs go through ReadStr, amounts through
        /// ReadDec and date boxes through ParseDateFrom, and each result passes through
        /// DbValueOrNull before it is bound. The struct is passed by ref so it is not copied, and
        /// nothing in it is changed here.
        /// </summary>
        private void AddPurchaseParameters(YourAppNamespace.SqlCommand cmd, ref PurchaseFields fields)
        {
            cmd.Parameters.AddWithValue("@billno", DbValueOrNull(ReadStr(fields.tbBillNo)));
            cmd.Parameters.AddWithValue("@date", DbValueOrNull(ParseDateFrom(fields.dtDate)));
            cmd.Parameters.AddWithValue("@order", DbValueOrNull(ReadStr(fields.tbOrder)));
            // These three codes are already strings in the struct, so they skip the text box
            // readers and go straight to DbValueOrNull.
            cmd.Parameters.AddWithValue("@pcode", DbValueOrNull(fields.pcode));
            cmd.Parameters.AddWithValue("@tptcode", DbValueOrNull(fields.tptcode));
            cmd.Parameters.AddWithValue("@type", DbValueOrNull(fields.type));
            cmd.Parameters.AddWithValue("@fa", DbValueOrNull(ReadDec(fields.tbFA)));
            cmd.Parameters.AddWithValue("@adda", DbValueOrNull(ReadDec(fields.tbAddA)));
            cmd.Parameters.AddWithValue("@addb", DbValueOrNull(ReadDec(fields.tbAddB)));
            cmd.Parameters.AddWithValue("@addc", DbValueOrNull(ReadDec(fields.tbAddC)));
            cmd.Parameters.AddWithValue("@addd", DbValueOrNull(ReadDec(fields.tbAddD)));
            cmd.Parameters.AddWithValue("@adde", DbValueOrNull(ReadDec(fields.tbAddE)));
            cmd.Parameters.AddWithValue("@addf", DbValueOrNull(ReadDec(fields.tbAddF)));
            cmd.Parameters.AddWithValue("@fl", DbValueOrNull(ReadDec(fields.tbFL)));
            cmd.Parameters.AddWithValue("@lessa", DbValueOrNull(ReadDec(fields.tbLessA)));
            cmd.Parameters.AddWithValue("@lessb", DbValueOrNull(ReadDec(fields.tbLessB)));
            cmd.Parameters.AddWithValue("@lessc", DbValueOrNull(ReadDec(fields.tbLessC)));
            cmd.Parameters.AddWithValue("@lessd", DbValueOrNull(ReadDec(fields.tbLessD)));
            cmd.Parameters.AddWithValue("@lesse", DbValueOrNull(ReadDec(fields.tbLessE)));
            cmd.Parameters.AddWithValue("@lessf", DbValueOrNull(ReadDec(fields.tbLessF)));
            // The parameter names do not match the box names here: @add takes the total additions,
            // @amt the net amount and @less the total deductions. Renaming either side means
            // keeping this mapping in step.
            cmd.Parameters.AddWithValue("@add", DbValueOrNull(ReadDec(fields.tbTotAdd)));
            cmd.Parameters.AddWithValue("@amt", DbValueOrNull(ReadDec(fields.tbNetAmt)));
            cmd.Parameters.AddWithValue("@less", DbValueOrNull(ReadDec(fields.tbTotLess)));
            // @unq, @FIRMCODE1, @usercode and @purtype are bound as given, without DbValueOrNull,
            // so their values reach the command unchanged.
            cmd.Parameters.AddWithValue("@unq", fields.unq);
            cmd.Parameters.AddWithValue("@bales", DbValueOrNull(ReadDec(fields.tbBales)));
            cmd.Parameters.AddWithValue("@lrdate", DbValueOrNull(ParseDateFrom(fields.dtLR)));
            cmd.Parameters.AddWithValue("@odate", DbValueOrNull(ParseDateFrom(fields.dtODate)));
            cmd.Parameters.AddWithValue("@confno", DbValueOrNull(ReadStr(fields.tbConfNo)));
            cmd.Parameters.AddWithValue("@lr", DbValueOrNull(ReadStr(fields.tbLR)));
            cmd.Parameters.AddWithValue("@dldate", DbValueOrNull(ParseDateFrom(fields.dtDL)));
            cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
            cmd.Parameters.AddWithValue("@tcgst", DbValueOrNull(ReadDec(fields.tbTCGST)));
            cmd.Parameters.AddWithValue("@tsgst", DbValueOrNull(ReadDec(fields.tbTSGST)));
            cmd.Parameters.AddWithValue("@tigst", DbValueOrNull(ReadDec(fields.tbTIGST)));
            cmd.Parameters.AddWithValue("@newround", DbValueOrNull(ReadDec(fields.tbNewRnd)));
            cmd.Parameters.AddWithValue("@ttaxableamt", DbValueOrNull(ReadDec(fields.tbTaxable)));
            // The flag is stored as an integer: true binds 1 and false binds 0.
            cmd.Parameters.AddWithValue("@manugst", fields.manuGst ? 1 : 0);
            cmd.Parameters.AddWithValue("@usercode", Form1.username1);
            // This value and the next two come from the form instance rather than from the struct,
            // so they reflect the form's state at the moment of the call. @purtype is always the
            // literal PURC.
            cmd.Parameters.AddWithValue("@hdcode", DbValueOrNull(_hdcode));
            cmd.Parameters.AddWithValue("@purtype", "PURC");
            cmd.Parameters.AddWithValue("@itc_eligibility", DbValueOrNull(GetPurcTypeCode()));
            cmd.Parameters.AddWithValue("@supply_type", DbValueOrNull(GetSupplyTypeCode()));
            cmd.Parameters.AddWithValue("@processhouse", DbValueOrNull(ReadStr(fields.tbProcessName)));
        }

        /// <summary>
        /// Bundles the controls and plain values that one purchase save needs, so the parameter
        /// method reads from a single argument. The text box fields whose names start with dt hold
        /// dates as text and are parsed at bind time.
        /// </summary>
        private struct PurchaseFields
        {
            public PURCHASE form;
            public System.Windows.Forms.TextBox tbBillNo;
            public System.Windows.Forms.TextBox dtDate;
            public System.Windows.Forms.TextBox tbOrder;
            /// <summary>
            /// These codes are already resolved to strings, unlike the text box fields, which are
            /// read when the parameters are bound.
            /// </summary>
            public string pcode;
            public string tptcode;
            public string type;
            public System.Windows.Forms.TextBox tbFA;
            public System.Windows.Forms.TextBox tbAddA;
            public System.Windows.Forms.TextBox tbAddB;
            public System.Windows.Forms.TextBox tbAddC;
            public System.Windows.Forms.TextBox tbAddD;
            public System.Windows.Forms.TextBox tbAddE;
            public System.Windows.Forms.TextBox tbAddF;
            public System.Windows.Forms.TextBox tbFL;
            public System.Windows.Forms.TextBox tbLessA;
            public System.Windows.Forms.TextBox tbLessB;
            public System.Windows.Forms.TextBox tbLessC;
            public System.Windows.Forms.TextBox tbLessD;
            public System.Windows.Forms.TextBox tbLessE;
            public System.Windows.Forms.TextBox tbLessF;
            public System.Windows.Forms.TextBox tbTotAdd;
            public System.Windows.Forms.TextBox tbNetAmt;
            public System.Windows.Forms.TextBox tbTotLess;
            public string unq;
            public System.Windows.Forms.TextBox tbBales;
            public System.Windows.Forms.TextBox dtLR;
            public System.Windows.Forms.TextBox dtODate;
            public System.Windows.Forms.TextBox tbConfNo;
            public System.Windows.Forms.TextBox tbLR;
            public System.Windows.Forms.TextBox dtDL;
            public System.Windows.Forms.TextBox tbTCGST;
            public System.Windows.Forms.TextBox tbTSGST;
            public System.Windows.Forms.TextBox tbTIGST;
            public System.Windows.Forms.TextBox tbNewRnd;
            public System.Windows.Forms.TextBox tbTaxable;
            public bool manuGst;
            public System.Windows.Forms.TextBox tbProcessName;
        }
    }
}
