#pragma warning disable 1591

namespace IMS.DSTableAdapters {
    
    
    public partial class tb_D_StockInTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<global::System.DateTime> CDate, global::System.Nullable<global::System.DateTime> CTime, string GoID, string GoName, string PrID, string PrName, string GoSource, string StID, string InWeightID, string InCarNo, string InCarType, global::System.Nullable<global::System.DateTime> InInTime, global::System.Nullable<global::System.DateTime> InOutTime, string InWeightType, global::System.Nullable<decimal> InGrossWeight, global::System.Nullable<decimal> InTare, global::System.Nullable<decimal> InDeductQTY, global::System.Nullable<decimal> InDeductRate, global::System.Nullable<decimal> InNetWeight, string InGoUnit, string InGager, string InSupervisor, string InBAK1, string InStaID, string InJJRemark, bool IsChQuantity, string ChTSampler, string ChMSampler, string LaID, bool IsChLabInfo, string ChRemark, bool IsChQuality, bool IsPrePay, bool IsClose, string CoID, string SeID, string SeMonth, global::System.Nullable<decimal> SeDeductQTY, global::System.Nullable<decimal> SeQTY, string SeGoUnit, global::System.Nullable<decimal> SePrice_WT, global::System.Nullable<decimal> SeMoney_WT, global::System.Nullable<decimal> SePrice_NT, global::System.Nullable<decimal> SeMoney_NT, string SeRemark, string SeMan, global::System.Nullable<global::System.DateTime> SeTime, string SeOldID, global::System.Nullable<decimal> ReMoney_NT, string ReRemark, global::System.Nullable<decimal> VO_01, global::System.Nullable<decimal> VO_02, global::System.Nullable<decimal> VO_03, global::System.Nullable<decimal> VO_04, global::System.Nullable<decimal> VO_05, global::System.Nullable<decimal> VO_06, global::System.Nullable<decimal> VO_07, global::System.Nullable<decimal> VO_08, global::System.Nullable<decimal> VO_09, global::System.Nullable<decimal> VO_10, global::System.Nullable<decimal> VO_11, global::System.Nullable<decimal> VO_12, global::System.Nullable<decimal> VO_13, global::System.Nullable<decimal> VO_14, global::System.Nullable<decimal> VO_15, global::System.Nullable<decimal> VO_16, global::System.Nullable<decimal> VO_17, global::System.Nullable<decimal> VO_18, global::System.Nullable<decimal> VO_19, global::System.Nullable<decimal> VO_20, string VO_21, string VO_22, string VO_23, string VO_24, string Auditor, global::System.Nullable<global::System.DateTime> AuditTime, string Recorder, global::System.Nullable<global::System.DateTime> RecordTime, string Editer, global::System.Nullable<global::System.DateTime> EditTime, string EditRem, string ORG, int Original_InID, global::System.Nullable<global::System.DateTime> Original_CDate, global::System.Nullable<global::System.DateTime> Original_CTime, string Original_GoID, string Original_GoName, string Original_PrID, string Original_PrName, string Original_GoSource, string Original_StID, string Original_InWeightID, string Original_InCarNo, string Original_InCarType, global::System.Nullable<global::System.DateTime> Original_InInTime, global::System.Nullable<global::System.DateTime> Original_InOutTime, string Original_InWeightType, global::System.Nullable<decimal> Original_InGrossWeight, global::System.Nullable<decimal> Original_InTare, global::System.Nullable<decimal> Original_InDeductQTY, global::System.Nullable<decimal> Original_InDeductRate, global::System.Nullable<decimal> Original_InNetWeight, string Original_InGoUnit, string Original_InGager, string Original_InSupervisor, string Original_InBAK1, string Original_InStaID, string Original_InJJRemark, bool Original_IsChQuantity, string Original_ChTSampler, string Original_ChMSampler, string Original_LaID, bool Original_IsChLabInfo, string Original_ChRemark, bool Original_IsChQuality, bool Original_IsPrePay, bool Original_IsClose, string Original_CoID, string Original_SeID, string Original_SeMonth, global::System.Nullable<decimal> Original_SeDeductQTY, global::System.Nullable<decimal> Original_SeQTY, string Original_SeGoUnit, global::System.Nullable<decimal> Original_SePrice_WT, global::System.Nullable<decimal> Original_SeMoney_WT, global::System.Nullable<decimal> Original_SePrice_NT, global::System.Nullable<decimal> Original_SeMoney_NT, string Original_SeRemark, string Original_SeMan, global::System.Nullable<global::System.DateTime> Original_SeTime, string Original_SeOldID, global::System.Nullable<decimal> Original_ReMoney_NT, string Original_ReRemark, global::System.Nullable<decimal> Original_VO_01, global::System.Nullable<decimal> Original_VO_02, global::System.Nullable<decimal> Original_VO_03, global::System.Nullable<decimal> Original_VO_04, global::System.Nullable<decimal> Original_VO_05, global::System.Nullable<decimal> Original_VO_06, global::System.Nullable<decimal> Original_VO_07, global::System.Nullable<decimal> Original_VO_08, global::System.Nullable<decimal> Original_VO_09, global::System.Nullable<decimal> Original_VO_10, global::System.Nullable<decimal> Original_VO_11, global::System.Nullable<decimal> Original_VO_12, global::System.Nullable<decimal> Original_VO_13, global::System.Nullable<decimal> Original_VO_14, global::System.Nullable<decimal> Original_VO_15, global::System.Nullable<decimal> Original_VO_16, global::System.Nullable<decimal> Original_VO_17, global::System.Nullable<decimal> Original_VO_18, global::System.Nullable<decimal> Original_VO_19, global::System.Nullable<decimal> Original_VO_20, string Original_VO_21, string Original_VO_22, string Original_VO_23, string Original_VO_24, string Original_Auditor, global::System.Nullable<global::System.DateTime> Original_AuditTime, string Original_Recorder, global::System.Nullable<global::System.DateTime> Original_RecordTime, string Original_Editer, global::System.Nullable<global::System.DateTime> Original_EditTime, string Original_ORG, int InID) {
            if ((CDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((System.DateTime)(CDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(System.DBNull.Value));
            }
            if ((CTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((System.DateTime)(CTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(System.DBNull.Value));
            }
            if ((GoID == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(GoID));
            }
            if ((GoName == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(GoName));
            }
            if ((PrID == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(PrID));
            }
            if ((PrName == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(PrName));
            }
            if ((GoSource == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(GoSource));
            }
            if ((StID == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(StID));
            }
            if ((InWeightID == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(InWeightID));
            }
            if ((InCarNo == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(InCarNo));
            }
            if ((InCarType == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(InCarType));
            }
            if ((InInTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((System.DateTime)(InInTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(System.DBNull.Value));
            }
            if ((InOutTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((System.DateTime)(InOutTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(System.DBNull.Value));
            }
            if ((InWeightType == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(InWeightType));
            }
            if ((InGrossWeight.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((decimal)(InGrossWeight.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(System.DBNull.Value));
            }
            if ((InTare.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(InTare.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(System.DBNull.Value));
            }
            if ((InDeductQTY.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(InDeductQTY.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(System.DBNull.Value));
            }
            if ((InDeductRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(InDeductRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(System.DBNull.Value));
            }
            if ((InNetWeight.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(InNetWeight.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(System.DBNull.Value));
            }
            if ((InGoUnit == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(InGoUnit));
            }
            if ((InGager == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(InGager));
            }
            if ((InSupervisor == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(InSupervisor));
            }
            if ((InBAK1 == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(InBAK1));
            }
            if ((InStaID == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(InStaID));
            }
            if ((InJJRemark == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(InJJRemark));
            }
            this.Adapter.UpdateCommand.Parameters[25].Value = ((bool)(IsChQuantity));
            if ((ChTSampler == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(ChTSampler));
            }
            if ((ChMSampler == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(ChMSampler));
            }
            if ((LaID == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(LaID));
            }
            this.Adapter.UpdateCommand.Parameters[29].Value = ((bool)(IsChLabInfo));
            if ((ChRemark == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(ChRemark));
            }
            this.Adapter.UpdateCommand.Parameters[31].Value = ((bool)(IsChQuality));
            this.Adapter.UpdateCommand.Parameters[32].Value = ((bool)(IsPrePay));
            this.Adapter.UpdateCommand.Parameters[33].Value = ((bool)(IsClose));
            if ((CoID == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(CoID));
            }
            if ((SeID == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(SeID));
            }
            if ((SeMonth == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(SeMonth));
            }
            if ((SeDeductQTY.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((decimal)(SeDeductQTY.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(System.DBNull.Value));
            }
            if ((SeQTY.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((decimal)(SeQTY.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(System.DBNull.Value));
            }
            if ((SeGoUnit == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(SeGoUnit));
            }
            if ((SePrice_WT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(SePrice_WT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(System.DBNull.Value));
            }
            if ((SeMoney_WT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((decimal)(SeMoney_WT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(System.DBNull.Value));
            }
            if ((SePrice_NT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(SePrice_NT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(System.DBNull.Value));
            }
            if ((SeMoney_NT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((decimal)(SeMoney_NT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(System.DBNull.Value));
            }
            if ((SeRemark == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(SeRemark));
            }
            if ((SeMan == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(SeMan));
            }
            if ((SeTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((System.DateTime)(SeTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(System.DBNull.Value));
            }
            if ((SeOldID == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(SeOldID));
            }
            if ((ReMoney_NT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((decimal)(ReMoney_NT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(System.DBNull.Value));
            }
            if ((ReRemark == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(ReRemark));
            }
            if ((VO_01.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((decimal)(VO_01.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_02.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((decimal)(VO_02.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_03.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((decimal)(VO_03.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_04.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((decimal)(VO_04.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_05.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((decimal)(VO_05.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_06.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((decimal)(VO_06.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_07.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((decimal)(VO_07.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_08.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((decimal)(VO_08.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_09.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((decimal)(VO_09.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((decimal)(VO_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((decimal)(VO_11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((decimal)(VO_12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((decimal)(VO_13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((decimal)(VO_14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((decimal)(VO_15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((decimal)(VO_16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((decimal)(VO_17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((decimal)(VO_18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((decimal)(VO_19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((decimal)(VO_20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(System.DBNull.Value));
            }
            if ((VO_21 == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(VO_21));
            }
            if ((VO_22 == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(VO_22));
            }
            if ((VO_23 == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(VO_23));
            }
            if ((VO_24 == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(VO_24));
            }
            if ((Auditor == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Auditor));
            }
            if ((AuditTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((System.DateTime)(AuditTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(System.DBNull.Value));
            }
            if ((Recorder == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(Recorder));
            }
            if ((RecordTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((System.DateTime)(RecordTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(System.DBNull.Value));
            }
            if ((Editer == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Editer));
            }
            if ((EditTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((System.DateTime)(EditTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(System.DBNull.Value));
            }
            if ((EditRem == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(EditRem));
            }
            if ((ORG == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(ORG));
            }
            this.Adapter.UpdateCommand.Parameters[82].Value = ((int)(Original_InID));
            if ((Original_CDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((System.DateTime)(Original_CDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_CTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((System.DateTime)(Original_CTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_GoID == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_GoID));
            }
            if ((Original_GoName == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(Original_GoName));
            }
            if ((Original_PrID == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Original_PrID));
            }
            if ((Original_PrName == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((string)(Original_PrName));
            }
            if ((Original_GoSource == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Original_GoSource));
            }
            if ((Original_StID == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Original_StID));
            }
            if ((Original_InWeightID == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(Original_InWeightID));
            }
            if ((Original_InCarNo == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(Original_InCarNo));
            }
            if ((Original_InCarType == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(Original_InCarType));
            }
            if ((Original_InInTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((System.DateTime)(Original_InInTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_InOutTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((System.DateTime)(Original_InOutTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_InWeightType == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(Original_InWeightType));
            }
            if ((Original_InGrossWeight.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((decimal)(Original_InGrossWeight.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_InTare.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((decimal)(Original_InTare.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_InDeductQTY.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((decimal)(Original_InDeductQTY.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_InDeductRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((decimal)(Original_InDeductRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_InNetWeight.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((decimal)(Original_InNetWeight.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_InGoUnit == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(Original_InGoUnit));
            }
            if ((Original_InGager == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(Original_InGager));
            }
            if ((Original_InSupervisor == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_InSupervisor));
            }
            if ((Original_InBAK1 == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Original_InBAK1));
            }
            if ((Original_InStaID == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_InStaID));
            }
            if ((Original_InJJRemark == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_InJJRemark));
            }
            this.Adapter.UpdateCommand.Parameters[133].Value = ((bool)(Original_IsChQuantity));
            if ((Original_ChTSampler == null)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((string)(Original_ChTSampler));
            }
            if ((Original_ChMSampler == null)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((string)(Original_ChMSampler));
            }
            if ((Original_LaID == null)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((string)(Original_LaID));
            }
            this.Adapter.UpdateCommand.Parameters[140].Value = ((bool)(Original_IsChLabInfo));
            if ((Original_ChRemark == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(Original_ChRemark));
            }
            this.Adapter.UpdateCommand.Parameters[143].Value = ((bool)(Original_IsChQuality));
            this.Adapter.UpdateCommand.Parameters[144].Value = ((bool)(Original_IsPrePay));
            this.Adapter.UpdateCommand.Parameters[145].Value = ((bool)(Original_IsClose));
            if ((Original_CoID == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(Original_CoID));
            }
            if ((Original_SeID == null)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((string)(Original_SeID));
            }
            if ((Original_SeMonth == null)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(Original_SeMonth));
            }
            if ((Original_SeDeductQTY.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((decimal)(Original_SeDeductQTY.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_SeQTY.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((decimal)(Original_SeQTY.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_SeGoUnit == null)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((string)(Original_SeGoUnit));
            }
            if ((Original_SePrice_WT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((decimal)(Original_SePrice_WT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_SeMoney_WT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((decimal)(Original_SeMoney_WT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_SePrice_NT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((decimal)(Original_SePrice_NT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_SeMoney_NT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((decimal)(Original_SeMoney_NT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_SeRemark == null)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((string)(Original_SeRemark));
            }
            if ((Original_SeMan == null)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((string)(Original_SeMan));
            }
            if ((Original_SeTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((System.DateTime)(Original_SeTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_SeOldID == null)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((string)(Original_SeOldID));
            }
            if ((Original_ReMoney_NT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((decimal)(Original_ReMoney_NT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_ReRemark == null)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((string)(Original_ReRemark));
            }
            if ((Original_VO_01.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((decimal)(Original_VO_01.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_02.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((decimal)(Original_VO_02.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_03.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((decimal)(Original_VO_03.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_04.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((decimal)(Original_VO_04.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_05.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((decimal)(Original_VO_05.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_06.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((decimal)(Original_VO_06.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_07.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((decimal)(Original_VO_07.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_08.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((decimal)(Original_VO_08.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_09.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((decimal)(Original_VO_09.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((decimal)(Original_VO_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((decimal)(Original_VO_11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((decimal)(Original_VO_12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((decimal)(Original_VO_13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((decimal)(Original_VO_14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((decimal)(Original_VO_15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((decimal)(Original_VO_16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((decimal)(Original_VO_17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((decimal)(Original_VO_18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((decimal)(Original_VO_19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((decimal)(Original_VO_20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_VO_21 == null)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((string)(Original_VO_21));
            }
            if ((Original_VO_22 == null)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((string)(Original_VO_22));
            }
            if ((Original_VO_23 == null)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((string)(Original_VO_23));
            }
            if ((Original_VO_24 == null)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((string)(Original_VO_24));
            }
            if ((Original_Auditor == null)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((string)(Original_Auditor));
            }
            if ((Original_AuditTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((System.DateTime)(Original_AuditTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_Recorder == null)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((string)(Original_Recorder));
            }
            if ((Original_RecordTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((System.DateTime)(Original_RecordTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_Editer == null)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((string)(Original_Editer));
            }
            if ((Original_EditTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((System.DateTime)(Original_EditTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(System.DBNull.Value));
            }
            if ((Original_ORG == null)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((string)(Original_ORG));
            }
            this.Adapter.UpdateCommand.Parameters[240].Value = ((int)(InID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
