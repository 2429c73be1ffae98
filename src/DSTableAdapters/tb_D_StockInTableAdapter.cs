/*
 * Writes one stock-in record to the database through the insert command reached via the Adapter
 * property. The single Insert method copies its 82 arguments, in signature order, into that
 * command's parameters at positions 0 through 81. Each missing nullable value or null string
 * becomes DBNull.Value, and each bool is passed through unchanged. It then runs the command once,
 * opening the command's connection only when it is not already open and closing it afterwards only
 * when it had been closed, and returns the affected-row count. The command, its parameter
 * collection and its connection must all exist before Insert is called.
 */
namespace IMS.DSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class tb_D_StockInTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        ///Insert Command用于添加新记录。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<System.DateTime> CDate, System.Nullable<System.DateTime> CTime, string GoID, string GoName, string PrID, string PrName, string GoSource, string StID, string InWeightID, string InCarNo, string InCarType, System.Nullable<System.DateTime> InInTime, System.Nullable<System.DateTime> InOutTime, string InWeightType, System.Nullable<decimal> InGrossWeight, System.Nullable<decimal> InTare, System.Nullable<decimal> InDeductQTY, System.Nullable<decimal> InDeductRate, System.Nullable<decimal> InNetWeight, string InGoUnit, string InGager, string InSupervisor, string InBAK1, string InStaID, string InJJRemark, bool IsChQuantity, string ChTSampler, string ChMSampler, string LaID, bool IsChLabInfo, string ChRemark, bool IsChQuality, bool IsPrePay, bool IsClose, string CoID, string SeID, string SeMonth, System.Nullable<decimal> SeDeductQTY, System.Nullable<decimal> SeQTY, string SeGoUnit, System.Nullable<decimal> SePrice_WT, System.Nullable<decimal> SeMoney_WT, System.Nullable<decimal> SePrice_NT, System.Nullable<decimal> SeMoney_NT, string SeRemark, string SeMan, System.Nullable<System.DateTime> SeTime, string SeOldID, System.Nullable<decimal> ReMoney_NT, string ReRemark, System.Nullable<decimal> VO_01, System.Nullable<decimal> VO_02, System.Nullable<decimal> VO_03, System.Nullable<decimal> VO_04, System.Nullable<decimal> VO_05, System.Nullable<decimal> VO_06, System.Nullable<decimal> VO_07, System.Nullable<decimal> VO_08, System.Nullable<decimal> VO_09, System.Nullable<decimal> VO_10, System.Nullable<decimal> VO_11, System.Nullable<decimal> VO_12, System.Nullable<decimal> VO_13, System.Nullable<decimal> VO_14, System.Nullable<decimal> VO_15, System.Nullable<decimal> VO_16, System.Nullable<decimal> VO_17, System.Nullable<decimal> VO_18, System.Nullable<decimal> VO_19, System.Nullable<decimal> VO_20, string VO_21, string VO_22, string VO_23, string VO_24, string Auditor, System.Nullable<System.DateTime> AuditTime, string Recorder, System.Nullable<System.DateTime> RecordTime, string Editer, System.Nullable<System.DateTime> EditTime, string EditRem, string ORG) {
            // Parameters are addressed by position, not by name, so argument k of the signature
            // lands in Parameters[k]; CDate, the first argument, fills slot 0. If the command's
            // parameter collection were in a different order, values would be written into the
            // wrong columns without any error. If it held fewer than 82 entries, the indexer would
            // throw before any SQL runs. A nullable DateTime takes the HasValue branch and is
            // unwrapped; otherwise the slot gets DBNull.Value, the ADO.NET marker for SQL NULL.
            if ((CDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((System.DateTime)(CDate.Value));
            }
            else {
                // Both branches assign the slot, and every slot from 0 to 81 is assigned further
                // down on every call. As a result, no parameter keeps a value left over from an
                // earlier call on the same command object. That holds as long as this pattern of
                // assigning in both branches is kept when fields are added.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // CTime fills slot 1 by the same rule as CDate. Both are full DateTime values, so
            // whatever date and time parts the caller passes are sent unchanged. The column type
            // on the database side decides which part is kept.
            if ((CTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((System.DateTime)(CTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Strings are reference types, so they are tested with == null instead of HasValue.
            // Only null becomes NULL. An empty string or whitespace passes the test and is stored
            // as that text, so a caller wanting NULL for a blank field must pass null itself.
            if ((GoID == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                // The (string) cast does nothing to a string argument. The text is stored as
                // given, with no trimming, case change or length check in this method. A value too
                // long for its column can only be rejected by the database when the command
                // executes.
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(GoID));
            }
            if ((GoName == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(GoName));
            }
            if ((PrID == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(PrID));
            }
            if ((PrName == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(PrName));
            }
            if ((GoSource == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(GoSource));
            }
            // Slots 2 through 10 are all strings and follow the same null-to-DBNull rule; StID
            // fills slot 7. Because every slot is set by position, inserting a new argument in the
            // middle of this run would shift every later index by one.
            if ((StID == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(StID));
            }
            if ((InWeightID == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(InWeightID));
            }
            if ((InCarNo == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(InCarNo));
            }
            if ((InCarType == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(InCarType));
            }
            // InInTime and InOutTime fill slots 11 and 12 independently. Nothing here compares
            // them, so one may be set while the other is null, and their order is not checked.
            if ((InInTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((System.DateTime)(InInTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((InOutTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((System.DateTime)(InOutTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((InWeightType == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(InWeightType));
            }
            // Slots 14 through 18 take nullable decimals. Each is sent as the caller supplied it,
            // with no rounding, range check or arithmetic in this method. A null becomes NULL
            // rather than 0, so a missing value and a zero stay distinguishable in the stored row.
            if ((InGrossWeight.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(InGrossWeight.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // InTare fills slot 15; like its neighbours it is unwrapped with .Value only inside
            // the HasValue branch. That guard is needed because reading .Value on an empty
            // nullable throws InvalidOperationException.
            if ((InTare.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(InTare.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((InDeductQTY.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(InDeductQTY.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((InDeductRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(InDeductRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((InNetWeight.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(InNetWeight.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            // Slots 19 through 24 return to strings. InGoUnit is slot 19 and InJJRemark is slot
            // 24, the last string before the first bool.
            if ((InGoUnit == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(InGoUnit));
            }
            if ((InGager == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(InGager));
            }
            if ((InSupervisor == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(InSupervisor));
            }
            if ((InBAK1 == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(InBAK1));
            }
            if ((InStaID == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(InStaID));
            }
            if ((InJJRemark == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(InJJRemark));
            }
            // Bool arguments are not nullable, so there is no DBNull branch and slot 25 always
            // receives true or false. A caller cannot use this method to store NULL in this
            // column; passing false stores false.
            this.Adapter.InsertCommand.Parameters[25].Value = ((bool)(IsChQuantity));
            // ChTSampler, ChMSampler and LaID fill slots 26, 27 and 28 with the usual string rule,
            // sitting between the two bool slots 25 and 29.
            if ((ChTSampler == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(ChTSampler));
            }
            if ((ChMSampler == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(ChMSampler));
            }
            if ((LaID == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(LaID));
            }
            // IsChLabInfo, slot 29, is written unconditionally just like slot 25. The signature
            // interleaves bools and strings here, so each argument's index has to be read from its
            // own line rather than assumed from a type grouping.
            this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(IsChLabInfo));
            if ((ChRemark == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(ChRemark));
            }
            // Slots 31, 32 and 33 are three consecutive non-nullable bools, each always written
            // directly. Together with slots 25 and 29, they make five slots in the whole command
            // that can never receive DBNull from this method.
            this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(IsChQuality));
            this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(IsPrePay));
            this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(IsClose));
            // From slot 34 on, strings, nullable decimals and a nullable DateTime alternate again.
            // Each one uses the null test that matches its own type: == null for strings, HasValue
            // for nullables.
            if ((CoID == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(CoID));
            }
            if ((SeID == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(SeID));
            }
            if ((SeMonth == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(SeMonth));
            }
            // SeDeductQTY and SeQTY fill slots 37 and 38. The string SeGoUnit then sits at 39,
            // between them and the four price and money decimals at 40 through 43. As with the
            // other decimals, nothing here checks that the slot 40 and 41 values or the slot 42
            // and 43 values agree with SeQTY; each is stored as passed.
            if ((SeDeductQTY.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(SeDeductQTY.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((SeQTY.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(SeQTY.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((SeGoUnit == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(SeGoUnit));
            }
            if ((SePrice_WT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(SePrice_WT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((SeMoney_WT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(SeMoney_WT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((SePrice_NT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(SePrice_NT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((SeMoney_NT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(SeMoney_NT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((SeRemark == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(SeRemark));
            }
            if ((SeMan == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(SeMan));
            }
            // SeTime is the only DateTime in the 34 to 49 range and fills slot 46. It becomes NULL
            // when the caller passes null.
            if ((SeTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((System.DateTime)(SeTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((SeOldID == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(SeOldID));
            }
            // ReMoney_NT, slot 48, is a nullable decimal and ReRemark, slot 49, is its string
            // companion. They are set independently, so either can be NULL while the other has a
            // value.
            if ((ReMoney_NT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(ReMoney_NT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((ReRemark == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(ReRemark));
            }
            // The VO arguments follow a fixed offset: VO_n goes to slot 49 + n. For example, VO_01
            // maps to 50, VO_10 to 59, VO_20 to 69 and VO_24 to 73. VO_01 through VO_20 are
            // nullable decimals handled with HasValue.
            if ((VO_01.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(VO_01.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((VO_02.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(VO_02.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((VO_03.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(VO_03.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((VO_04.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(VO_04.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((VO_05.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(VO_05.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((VO_06.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(VO_06.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((VO_07.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((decimal)(VO_07.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((VO_08.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(VO_08.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((VO_09.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((decimal)(VO_09.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((VO_10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((decimal)(VO_10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((VO_11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((decimal)(VO_11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((VO_12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((decimal)(VO_12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((VO_13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((decimal)(VO_13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((VO_14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((decimal)(VO_14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((VO_15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((decimal)(VO_15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((VO_16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((decimal)(VO_16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((VO_17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((decimal)(VO_17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((VO_18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((decimal)(VO_18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((VO_19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((decimal)(VO_19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((VO_20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((decimal)(VO_20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            // VO_21 through VO_24 are strings, not decimals, so the test switches to == null even
            // though the naming continues the same sequence. By the 49 + n rule, VO_21 lands in
            // slot 70.
            if ((VO_21 == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(VO_21));
            }
            if ((VO_22 == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(VO_22));
            }
            if ((VO_23 == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(VO_23));
            }
            if ((VO_24 == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(VO_24));
            }
            // Slots 74 through 79 are three pairs of a string followed by a nullable DateTime:
            // Auditor and AuditTime, Recorder and RecordTime, Editer and EditTime. Each half of a
            // pair is set on its own, so a name without a time, or a time without a name, is
            // stored as passed.
            if ((Auditor == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(Auditor));
            }
            if ((AuditTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((System.DateTime)(AuditTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((Recorder == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(Recorder));
            }
            if ((RecordTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((System.DateTime)(RecordTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((Editer == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(Editer));
            }
            if ((EditTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((System.DateTime)(EditTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((EditRem == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(EditRem));
            }
            // ORG is the last argument and slot 81, which brings the count to 82 parameters,
            // indices 0 through 81. Adding a column means adding an argument, a matching parameter
            // on the command at the next index, and an assignment here.
            if ((ORG == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(ORG));
            }
            // The state is captured before anything is opened, so the finally block can tell
            // whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is masked out rather than compared
            // for equality. With Closed (0), 0 & Open is 0, which is not Open, so the connection
            // is opened. A state that includes the Open bit together with another flag counts as
            // already open and is left alone.
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves before the try block starts. The finally is
                // therefore not reached, and there is nothing for it to close.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue has no initializer, which is allowed because the only path to the return
            // passes through the assignment in the try. If ExecuteNonQuery throws, the exception
            // propagates after the finally runs and the return is never reached.
            int returnValue;
            try {
                // ExecuteNonQuery runs the insert once and returns the provider's count of
                // affected rows, normally 1 for a single-row insert. No transaction is begun in
                // this method, so the statement runs under whatever transaction, if any, is
                // already set on the command. Database errors such as constraint violations
                // surface here as exceptions to the caller.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was exactly Closed beforehand. A
                // connection the caller had already opened, for instance to run several inserts in
                // one transaction, is left open on both success and failure.
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The row count is returned only after the finally block has restored the connection
            // to its earlier open or closed state.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
