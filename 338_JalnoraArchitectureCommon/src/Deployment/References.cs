/*
 * A list of Item entries that Manifest exposes as its References, next to Items.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Deployment
{
	public class References : List<Item>
	{
	}
}
