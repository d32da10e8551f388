/*
 * Supplies a fixed command-line style argument array for tests: six name=value options followed by
 * two null entries.
 */
namespace ReverseEngineeringTest
{
    public class TestData
    {
        public static string[] GetArgs()
        {
            return new string[]{"-dbms=1","-user=sa","-pass=PASSWORD_PLACEHOLDER","-srv=dbserver.example","-db=adventureworks", @"-kb=E:\TestUser\TestDBRET", null, null};
        }
    }
}
