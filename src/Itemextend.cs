/*
 * Extends ScrollItem but overrides BasePrepare with an empty body, so the base version never runs.
 */
using UnityEngine;

public class Itemextend : ScrollItem
{
	public override void BasePrepare()
	{
	}
}
