/*
 * Declares an OBJ_INFO_Cache class that, as shown, has no members.
 */
using msclr;


class OBJ_INFO_Cache
{
}
