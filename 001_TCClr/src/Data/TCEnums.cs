namespace TCClr.Data;

/// <summary>
/// The face a guide bar works on. The forms spell each face in several ways; the readable names come
/// first, so ToString() shows them, and the other spellings are aliases of the same value.
/// </summary>
public enum TCBarFace
{
	Front = 0,
	Pile = 1,
	Back = 2,
	FRONT = Front,
	PILE = Pile,
	BACK = Back,
	TCFRONTBAR = Front,
	TCPILEBAR = Pile,
	TCBACKBAR = Back,
	TCBF_Front = Front,
	TCBF_Pile = Pile,
	TCBF_Back = Back,
	TCA_BAR_FFRONT = Front,
	TCA_BAR_FVIRTUAL = Pile,
	TCA_BAR_FBACK = Back
}

public enum TCBarType
{
	Single = 0,
	TCBT_Tricot = Single,
	TCA_BAR_TRICOT = Single
}

/// <summary>
/// A chain-link (tricot) project has front bars only; a double raschel project has front, pile and
/// back bars.
/// </summary>
public enum TCProjectType
{
	Chainlink = 0,
	Doubleraschel = 1,
	TCPT_Basic = Chainlink,
	TCPT_Jacquard = Doubleraschel,
	TCA_PROJECT_PILE = Doubleraschel
}

public enum TCYarnMaterial
{
	Polyester,
	Nylon,
	Spandex
}

public enum TCYarnType
{
	Filament,
	DTY,
	Spun
}

public enum TCYarnColorState
{
	RGB
}
