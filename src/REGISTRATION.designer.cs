#pragma warning disable 1591
namespace Sysaza.Client.WinApp {
	public partial class REGISTRATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
						case 0:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.bIRTHCERTDATETIME);
							break;
						case 1:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.bIRTHCERTLOCATION);
							break;
						case 2:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.bIRTHCERTNO);
							break;
						case 3:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.bIRTHDATE);
							break;
						case 4:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cASENO);
							break;
						case 5:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSCITY);
							break;
						case 6:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSDISTRICT);
							break;
						case 7:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSHOMENO);
							break;
						case 8:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSMOO);
							break;
						case 9:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSPOSTALCODE);
							break;
						case 10:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSROAD);
							break;
						case 11:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSSOI);
							break;
						case 12:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSSUBDISTRICT);
							break;
						case 13:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cENSUSTROK);
							break;
						case 14:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.cITY);
							break;
						case 15:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.cREATEDATE);
							break;
						case 16:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.dISTRICT);
							break;
						case 17:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERCITY);
							break;
						case 18:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERDISTRICT);
							break;
						case 19:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERFIRSTNAME);
							break;
						case 20:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERHOMENO);
							break;
						case 21:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERLASTNAME);
							break;
						case 22:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERMOO);
							break;
						case 23:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERNAME);
							break;
						case 24:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERNATIONALITY);
							break;
						case 25:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERPOSTALCODE);
							break;
						case 26:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERROAD);
							break;
						case 27:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERSALUTE);
							break;
						case 28:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERSOI);
							break;
						case 29:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERSUBDISTRICT);
							break;
						case 30:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERTROK);
							break;
						case 31:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.fIRSTNAME);
							break;
						case 32:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.hOMENO);
							break;
						case 33:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.iD);
							break;
						case 34:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDCARDISSUEBY);
							break;
						case 35:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iDCARDISSUEDATE);
							break;
						case 36:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDCARDNO);
							break;
						case 37:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDENTIFICATIONNUMBER);
							break;
						case 38:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.iNPUTBY);
							break;
						case 39:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iNPUTEND);
							break;
						case 40:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iNPUTSTART);
							break;
						case 41:
							OpenAccessEnhancedStateManager.providedCharField(this, index, this.iSACTIVE);
							break;
						case 42:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iSSECTION133);
							break;
						case 43:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.lASTNAME);
							break;
						case 44:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOO);
							break;
						case 45:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERCITY);
							break;
						case 46:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERDISTRICT);
							break;
						case 47:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERFIRSTNAME);
							break;
						case 48:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERHOMENO);
							break;
						case 49:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERLASTNAME);
							break;
						case 50:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERMOO);
							break;
						case 51:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERNAME);
							break;
						case 52:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERNATIONALITY);
							break;
						case 53:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERPOSTALCODE);
							break;
						case 54:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERROAD);
							break;
						case 55:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERSALUTE);
							break;
						case 56:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERSOI);
							break;
						case 57:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERSUBDISTRICT);
							break;
						case 58:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERTROK);
							break;
						case 59:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.pK14);
							break;
						case 60:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.pOSTALCODE);
							break;
						case 61:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rELIGIOUS);
							break;
						case 62:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.rEPBIRTHDATE);
							break;
						case 63:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENCUSBIRTHCERTNO);
							break;
						case 64:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENCUSIDCARDNO);
							break;
						case 65:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.rEPCENSUSBIRTHCERTDATETIME);
							break;
						case 66:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSBIRTHCERTLOCATION);
							break;
						case 67:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSCITY);
							break;
						case 68:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSDISTRICT);
							break;
						case 69:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSHOMENO);
							break;
						case 70:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSIDCARDISSUEBY);
							break;
						case 71:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.rEPCENSUSIDCARDISSUEDATE);
							break;
						case 72:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSMOO);
							break;
						case 73:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSPOSTALCODE);
							break;
						case 74:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSROAD);
							break;
						case 75:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSSOI);
							break;
						case 76:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSSUBDISTRICT);
							break;
						case 77:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCENSUSTROK);
							break;
						case 78:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPCITY);
							break;
						case 79:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPDISTRICT);
							break;
						case 80:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPFATHERLASTNAME);
							break;
						case 81:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPFATHERNAME);
							break;
						case 82:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPFATHERSALUTE);
							break;
						case 83:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPFIRSTNAME);
							break;
						case 84:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPHOMENO);
							break;
						case 85:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPIDCARDISSUEBY);
							break;
						case 86:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.rEPIDCARDISSUEDATE);
							break;
						case 87:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPIDCARDNO);
							break;
						case 88:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPLASTNAME);
							break;
						case 89:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPMOO);
							break;
						case 90:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPMOTHERLASTNAME);
							break;
						case 91:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPMOTHERNAME);
							break;
						case 92:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPMOTHERSALUTE);
							break;
						case 93:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPNATIONALITY);
							break;
						case 94:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.rEPORTTODATETIME);
							break;
						case 95:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPPAKKHAM);
							break;
						case 96:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPPOSTALCODE);
							break;
						case 97:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPPRENAME);
							break;
						case 98:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPRELATION);
							break;
						case 99:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPROAD);
							break;
						case 100:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPSALUTE);
							break;
						case 101:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPSOI);
							break;
						case 102:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPSUBDISTRICT);
							break;
						case 103:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rEPTROK);
							break;
						case 104:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.rOAD);
							break;
						case 105:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.sALUTATION);
							break;
						case 106:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.sECTION);
							break;
						case 107:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.sELFNATIONALITY);
							break;
						case 108:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.sHERIFFDISTRICT);
							break;
						case 109:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.sOI);
							break;
						case 110:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.sTATUS);
							break;
						case 111:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.sUBDISTRICT);
							break;
						case 112:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.tROK);
							break;
						case 113:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.uSEDCENSUS);
							break;
						case 114:
							OpenAccessEnhancedStateManager.providedObjectField(this, index, this.wRITTENDATE);
							break;
						case 115:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.wRITTENLOCATION);
							break;
						case 116:
							OpenAccessEnhancedStateManager.providedStringField(this, index, this.zODIAC);
							break;
				default:
					throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) {
				return;
			}
			OpenAccessEnhancedStateManager.preSerialize(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) {
				return;
			}
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void OpenAccessEnhancedReplaceFields(int[] indexes)
		{
			for (int i = 0; i < indexes.Length; i++)
			{
				OpenAccessEnhancedReplaceField(indexes[i]);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void OpenAccessEnhancedProvideFields(int[] indexes)
		{
			for (int i = 0; i < indexes.Length; i++)
			{
				OpenAccessEnhancedProvideField(indexes[i]);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void OpenAccessEnhancedCopyFields(object fieldManager, int[] indexes)
		{
		}
	}
}
#pragma warning restore 1591
