/*
 * Static node-name strings for a mast flag, a mast set and ten numbered mast branches, plus an
 * enum of ten placeholder branch slots.
 */
using UnityEngine;

public class MastNodeConst {

	// 帆旗ノード名
	public static string s_mast_node_name = "_mast_flag_";

	// 帆ノードベース名
	public static string[] s_mast_branch_node_name = { "_mast_branch_01_",
											"_mast_branch_02_",
											"_mast_branch_03_",
											"_mast_branch_04_",
											"_mast_branch_05_",
											"_mast_branch_06_",
											"_mast_branch_07_",
											"_mast_branch_08_",
											"_mast_branch_09_",
											"_mast_branch_10_" };

	// 帆セットノード名
	public static string s_mast_yard_set_node_name = "_mast_set_";

	// 帆ノード
	public enum MAST_BRANCH_NODE
	{
		BRANNCH_NULL1,		// none
		BRANNCH_NULL2,		// none
		BRANNCH_NULL3,		// none
		BRANNCH_NULL4,		// none
		BRANNCH_NULL5,		// none
		BRANNCH_NULL6,		// none
		BRANNCH_NULL7,		// none
		BRANNCH_NULL8,		// none
		BRANNCH_NULL9,		// none
		BRANNCH_NULL10,		// none
		/// <summary>
		/// MAX equals 10, the same as the number of strings in s_mast_branch_node_name.
		/// </summary>
		MAX					// MAX
	}
};
