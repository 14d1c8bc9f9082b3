using UnityEngine;

namespace JETag
{
	/// <summary>
	/// A named tag.
	/// </summary>
	public class JETagSimple : Object {
	}
}
