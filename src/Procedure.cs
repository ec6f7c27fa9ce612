using System;

/// <summary>
/// One step function run by its owner's Update; the step clears Func when it is done.
/// </summary>
public class Procedure
{
	public Action Func;

	/// <summary>
	/// The step to execute from the next Execute on; the same slot as Func.
	/// </summary>
	public Action FuncExec
	{
		get { return Func; }
		set { Func = value; }
	}

	public void Execute()
	{
		if (Func != null)
		{
			Func();
		}
	}
}
