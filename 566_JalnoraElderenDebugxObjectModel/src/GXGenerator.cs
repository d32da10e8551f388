/*
 * Provides a fixed set of generator instances, one for each member of a private numeric enum, so
 * callers pass and compare shared objects instead of raw codes. Parse turns a stored number back
 * into the matching instance, Name gives a display label and Number returns the enum value.
 * Together these make Parse(g.Number) return g for every instance. Because both the constructor
 * and the enum are private, no other instances can be created outside this class.
 */
namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public sealed class GXGenerator
    {
        /// <summary>
        /// Each field is created once at type initialization and the same object is returned by
        /// every Parse call for its number, so generators can be compared by reference.
        /// </summary>
        public static readonly GXGenerator VisualBasic = new GXGenerator(GXGeneratorType.VisualBasic);
        public static readonly GXGenerator XBase = new GXGenerator(GXGeneratorType.XBase);
        public static readonly GXGenerator RPG400 = new GXGenerator(GXGeneratorType.RPG400);
        public static readonly GXGenerator Cobol400 = new GXGenerator(GXGeneratorType.Cobol400);
        public static readonly GXGenerator VisualBasicCS = new GXGenerator(GXGeneratorType.VisualBasicCS);
        public static readonly GXGenerator CSQL = new GXGenerator(GXGeneratorType.CSQL);
        public static readonly GXGenerator VisualFoxPro = new GXGenerator(GXGeneratorType.VisualFoxPro);
        public static readonly GXGenerator VisualFoxProCS = new GXGenerator(GXGeneratorType.VisualFoxProCS);
        public static readonly GXGenerator Java = new GXGenerator(GXGeneratorType.Java);
        public static readonly GXGenerator JavaWeb = new GXGenerator(GXGeneratorType.JavaWeb);
        public static readonly GXGenerator VisualBasicWeb = new GXGenerator(GXGeneratorType.VisualBasicWeb);
        public static readonly GXGenerator VisualBasicWebCS = new GXGenerator(GXGeneratorType.VisualBasicWebCS);
        public static readonly GXGenerator CSharpWeb = new GXGenerator(GXGeneratorType.CSharpWeb);
        public static readonly GXGenerator CSharpWin = new GXGenerator(GXGeneratorType.CSharpWin);
        public static readonly GXGenerator Ruby = new GXGenerator(GXGeneratorType.Ruby);
        public static readonly GXGenerator NetCore = new GXGenerator(GXGeneratorType.NetCore);

        /// <summary>
        /// Maps a stored code to its shared instance. Example: 18 returns CSharpWin, while codes
        /// with no enum member, such as 0, 16 or 17, return null.
        /// </summary>
        internal static GXGenerator Parse(int number)
        {
            switch (number)
            {
                case ( (int)GXGeneratorType.VisualBasic ) :
                    return VisualBasic;
                case ( (int)GXGeneratorType.XBase ) :
                    return XBase;
                case ( (int)GXGeneratorType.RPG400 ) :
                    return RPG400;
                case ( (int)GXGeneratorType.Cobol400 ) :
                    return Cobol400;
                case ( (int)GXGeneratorType.VisualBasicCS ) :
                    return VisualBasicCS;
                case ( (int)GXGeneratorType.CSQL ) :
                    return CSQL;
                case ( (int)GXGeneratorType.VisualFoxPro ) :
                    return VisualFoxPro;
                case ( (int)GXGeneratorType.VisualFoxProCS ) :
                    return VisualFoxProCS;
                case ( (int)GXGeneratorType.Java ) :
                    return Java;
                case ( (int)GXGeneratorType.JavaWeb ) :
                    return JavaWeb;
                case ( (int)GXGeneratorType.VisualBasicWeb ) :
                    return VisualBasicWeb;
                case ( (int)GXGeneratorType.VisualBasicWebCS ) :
                    return VisualBasicWebCS;
                case ( (int)GXGeneratorType.CSharpWeb ) :
                    return CSharpWeb;
                case ( (int)GXGeneratorType.CSharpWin ) :
                    return CSharpWin;
                case ( (int)GXGeneratorType.Ruby ) :
                    return Ruby;
                case ( (int)GXGeneratorType.NetCore ) :
                    return NetCore;    
                default :
                    // Returning null instead of throwing lets unknown codes through; reading Name
                    // or Number on that result throws NullReferenceException.
                    return null;
            }
        }

        #region Propiedades

        /// <summary>
        /// The only per-instance state; both Name and Number derive from it.
        /// </summary>
        private GXGeneratorType m_type;

        private GXGenerator(GXGeneratorType type)
        {
            m_type = type;
        }

        /// <summary>
        /// Returns a readable label for the instance's type. The empty-string default is reached
        /// only for a value outside the enum, which the instances declared here never hold.
        /// </summary>
        public string Name
        {
            get
            {
                switch (m_type)
                {
                    // Labels are display text only; Parse works from numbers, never from these
                    // strings.
                    case GXGeneratorType.VisualBasic :
                        return "Visual Basic";
                    case GXGeneratorType.XBase :
                        return "X Base";
                    case GXGeneratorType.RPG400 :
                        return "RPG /400";
                    case GXGeneratorType.Cobol400 :
                        return "Cobol /400";
                    case GXGeneratorType.VisualBasicCS :
                        return "C/S Visual Basic";
                    case GXGeneratorType.CSQL :
                        return "C/SQL";
                    case GXGeneratorType.VisualFoxPro :
                        return "Visual FoxPro";
                    case GXGeneratorType.VisualFoxProCS :
                        return "C/S Visual Foxpro";
                    case GXGeneratorType.Java :
                        return "Java";
                    case GXGeneratorType.JavaWeb :
                        return "Java Web";
                    case GXGeneratorType.VisualBasicWeb :
                        return "Visual Basic Web";
                    case GXGeneratorType.VisualBasicWebCS :
                        return "C/S Visual Basic Web";
                    case GXGeneratorType.CSharpWeb :
                        return "C# Web";
                    case GXGeneratorType.CSharpWin :
                        return "C# Win";
                    case GXGeneratorType.Ruby :
                        return "Ruby";
                    case GXGeneratorType.NetCore :
                        return "NET";
                    default :
                        return "";
                }
            }
        }

        /// <summary>
        /// Exposes the enum's underlying value, which is the same code that Parse accepts.
        /// </summary>
        public int Number
        {
            get
            {
                return (int)m_type;
            }
        }

        #endregion

        /// <summary>
        /// The numbers are not contiguous: 3 to 15, then 18, 22 and 41. A member added here also
        /// needs a case in both Parse and Name.
        /// </summary>
        private enum GXGeneratorType : int
        {
            VisualBasic = 3,
            XBase = 4,
            RPG400 = 5,
            Cobol400 = 6,
            VisualBasicCS = 7,
            CSQL = 8,
            VisualFoxPro = 9,
            VisualFoxProCS = 10,
            Java = 11,
            JavaWeb = 12,
            VisualBasicWeb = 13,
            VisualBasicWebCS = 14,
            CSharpWeb = 15,
            CSharpWin = 18,
            Ruby = 22,
            NetCore = 41
        }
    }
}
