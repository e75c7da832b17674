/*
 * Kinds of chain-link change; TCA_CHAIN_LAPPING is another name for LappingSet.
 */
namespace TCClr.Action;

public enum ChainlinkChangeType
{
	LappingSet,
	AutoCalcModeSet,
	SettingSet,
	TCA_CHAIN_LAPPING = LappingSet
}
