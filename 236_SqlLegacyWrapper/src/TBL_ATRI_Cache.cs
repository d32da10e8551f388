/*
 * Declares a TBL_ATRI_Cache class that, as shown, has no members.
 */
using msclr;

class TBL_ATRI_Cache
{
}
