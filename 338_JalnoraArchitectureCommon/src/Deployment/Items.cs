/*
 * A list of Item entries that Manifest exposes as its Items property.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Deployment
{
	public class Items : List<Item>
	{
	}
}
