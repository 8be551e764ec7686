namespace CSBase.OxoServiceWrapper
{
	/// <summary>
	/// Version-independent copies of the generated enums. The wrappers convert between the two
	/// with Enum.Parse by member name, so each member here must keep the generated name.
	/// </summary>
	public enum NomadicMode { Office, Home, Remote }

	public enum RallarexForwardType { None, Immediate, OnBusy, OnNoAnswer, OnBusyOrNoAnswer }

	public enum RallarexForwardTargetType { None, Extension, External, VoiceMail }

	public enum RallarexOverflowType { None, Associate, VoiceMail }

	public enum RallarexProfileType { None, Basic, Pro, Team, Operator }

	public enum RallarexLicenseType { None, Floating, Named }

	public enum RallarexLicenseResultInfo { Granted, Refused }
}
