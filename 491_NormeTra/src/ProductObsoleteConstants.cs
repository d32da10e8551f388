/*
 * DON'T WRITE YOUR CODE BELOW THIS LINE.
 * DON'T CHANGE NEITHER THE NAMESPACE NOR THE CLASS NAME.
 */
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
