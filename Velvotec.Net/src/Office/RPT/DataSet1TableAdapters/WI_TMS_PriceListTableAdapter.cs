/*
 * Writes one price-list row to the database through the Adapter's InsertCommand. Insert copies
 * each of its fifty-eight optional arguments, in argument order, into the matching positional
 * parameter, and turns every null into DBNull.Value. It then runs the command and returns the row
 * count reported by ExecuteNonQuery. The connection is opened only if it is not already open, and
 * closed afterwards only if it started closed, so a caller that opens it first can run several
 * inserts on one connection.
 */
namespace Velvotec.Net.Office.RPT.DataSet1TableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class WI_TMS_PriceListTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this method as non-user code, so stepping
        /// passes over it. DataObjectMethod with Insert and true marks it as the default insert
        /// method that design-time data-source tools offer for this component.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(bool? IsDele, bool? IsSell, bool? IsCase, string BillNo, string FillID, string Number, string WareID, string CnUnit, string EnUnit, string CnPack, string EnPack, string CnName, string EnName, double? Ware_l, double? Ware_w, double? Ware_h, double? Pack_l, double? Pack_w, double? Pack_h, int? PackLh, int? PackDs, int? PackSl, double? PackMz, double? PackJz, double? PackTj, double? PackCj, int? BoxSum, int? SumBox, decimal? Price1, decimal? Price2, decimal? Price3, decimal? Price4, decimal? Price5, decimal? Price6, decimal? Profit, int? Belong, long? Box_No, int? Payday, System.DateTime? Jhdate, System.DateTime? Indate, System.DateTime? Ckdate, long? Barcode, string Explain, string Remarks, string Akdesire, string Spdesire, string Ckdesire, string Ckresult, string Opnotion, string Feedback, string ImageUrl, string Custom_1, string Custom_2, int? Endboxup, int? Notboxup, bool? SendGoods, int? SendState, System.DateTime? Goodstime) {
            // Nullable value types are tested with HasValue. The cast then hands the unwrapped
            // bool to the object-typed Value, so the parameter receives a plain bool.
            if ((IsDele.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((bool)(IsDele.Value));
            }
            else {
                // ADO.NET parameters need DBNull.Value, not C# null, to send SQL NULL. A parameter
                // whose Value is null is not treated as a NULL column value by the providers.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Every slot is overwritten on every call, with either the argument or DBNull. No
            // value from an earlier Insert on the same command object can carry over into this
            // row.
            if ((IsSell.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((bool)(IsSell.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((IsCase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((bool)(IsCase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // For strings the test is reversed, and null is checked first. An empty string is not
            // null, so it is stored as an empty string rather than NULL; callers who want NULL
            // must pass null.
            if ((BillNo == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(BillNo));
            }
            if ((FillID == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(FillID));
            }
            if ((Number == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(Number));
            }
            if ((WareID == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(WareID));
            }
            if ((CnUnit == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(CnUnit));
            }
            if ((EnUnit == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(EnUnit));
            }
            if ((CnPack == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(CnPack));
            }
            if ((EnPack == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(EnPack));
            }
            if ((CnName == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(CnName));
            }
            if ((EnName == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(EnName));
            }
            // Ware_l to Pack_h are six doubles in slots 13 to 18. A value of 0.0 has HasValue true
            // and is written as 0, which stays distinct from a missing measurement stored as NULL.
            if ((Ware_l.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(Ware_l.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Ware_w.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(Ware_w.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Ware_h.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(Ware_h.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Pack_l.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(Pack_l.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Pack_w.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(Pack_w.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((Pack_h.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(Pack_h.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            // Slots 19 to 21 take ints. No range or sign check is made on any number in this
            // method; what the column accepts is decided only when the command executes.
            if ((PackLh.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((int)(PackLh.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((PackDs.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(PackDs.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((PackSl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((int)(PackSl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((PackMz.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(PackMz.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((PackJz.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(PackJz.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((PackTj.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(PackTj.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((PackCj.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(PackCj.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((BoxSum.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(BoxSum.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((SumBox.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(SumBox.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // Price1 to Price6 and Profit fill slots 28 to 34 as decimals, so an amount such as
            // 12.35 stays exact instead of passing through binary floating point. How many digits
            // survive depends on the command's parameter and column definitions.
            if ((Price1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(Price1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Price2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(Price2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((Price3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(Price3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Price4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(Price4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Price5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(Price5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Price6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(Price6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Profit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(Profit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Belong.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(Belong.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // Box_No here and Barcode at slot 41 are longs, so values above 2,147,483,647 pass
            // without overflow.
            if ((Box_No.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((long)(Box_No.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Payday.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(Payday.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // Jhdate, Indate and Ckdate fill slots 38 to 40. They are sent with whatever Kind and
            // precision the caller supplied, since no UTC conversion or rounding happens here.
            if ((Jhdate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((System.DateTime)(Jhdate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Indate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((System.DateTime)(Indate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((Ckdate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((System.DateTime)(Ckdate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Barcode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((long)(Barcode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // Explain through Custom_2 fill slots 42 to 52 under the same null-to-DBNull rule. No
            // length check is made, so a string longer than the column allows is dealt with only
            // when the command runs.
            if ((Explain == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(Explain));
            }
            if ((Remarks == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(Remarks));
            }
            if ((Akdesire == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(Akdesire));
            }
            if ((Spdesire == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(Spdesire));
            }
            if ((Ckdesire == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(Ckdesire));
            }
            if ((Ckresult == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(Ckresult));
            }
            if ((Opnotion == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(Opnotion));
            }
            if ((Feedback == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(Feedback));
            }
            if ((ImageUrl == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(ImageUrl));
            }
            if ((Custom_1 == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(Custom_1));
            }
            if ((Custom_2 == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(Custom_2));
            }
            if ((Endboxup.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((int)(Endboxup.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Notboxup.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((int)(Notboxup.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // SendGoods in slot 55 follows the same rule as IsDele. False is stored as false, and
            // only null yields NULL.
            if ((SendGoods.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((bool)(SendGoods.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((SendState.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((int)(SendState.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // Goodstime fills the last slot, 57, so the command must declare at least 58
            // parameters. A shorter collection makes the Parameters indexer throw before the
            // command runs, leaving the earlier slots already set.
            if ((Goodstime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((System.DateTime)(Goodstime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // The state is captured before any Open so that the finally block can restore the
            // caller's arrangement. A connection the caller opened stays open, and one this method
            // opened gets closed.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so this test masks the Open bit rather than
            // comparing for equality. A state such as Open combined with Executing still counts as
            // open and is not opened again.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open sits outside the try. If it throws, the finally block does not run, and the
                // exception reaches the caller with the parameters already assigned.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the statement affected, normally 1
                // for a single-row insert, and that number is passed back unchanged. Providers may
                // return -1 when the statement reports no count.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a Closed starting state triggers a close. For example, if the caller passes
                // a closed connection, previousConnectionState is Closed, Open runs, the insert
                // executes, and the connection is closed again even if ExecuteNonQuery threw. A
                // connection the caller already opened reads Open here and stays open for the
                // caller's next command.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // This line is reached only when ExecuteNonQuery returned normally. Database errors
            // surface as the provider's exceptions, never as a special return value.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
