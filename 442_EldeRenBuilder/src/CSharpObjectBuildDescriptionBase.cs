/*
 * Shared base for the C# build descriptions. It holds the platform builder, the reference type,
 * the called-info table and the parameter list that subclasses fill while loading, plus a queue of
 * file copies. Subclasses add from/to pairs with addFileToCopy and later run them with copyFiles.
 */
namespace EldeRen.Builder
{
	using System.Collections;
	using System.IO;


   public abstract class CSharpObjectBuildDescriptionBase : ObjectBuildDescription
   {
      protected Hashtable objCalledInfoStore;
      /// <summary>
      /// Each entry is a two-element string array, source then destination.
      /// </summary>
      private ArrayList filesToCopy = new ArrayList();
      protected ArrayList parms = null;
      protected CSharpPlatformBuilder platformBuilder;
      protected ObjectReferenceType type;

      public abstract bool Make(CalledObjectCollection sourcesToInclude, string appNameSpace, BuildType assemblyBuildType, string infoFileName);

      public CSharpObjectBuildDescriptionBase()
      {
      }
      /// <summary>
      /// Gives this description a fresh table of its own; the three-argument constructor shares
      /// whatever table the caller passes.
      /// </summary>
      public CSharpObjectBuildDescriptionBase(CSharpPlatformBuilder platformBuilder, ObjectReferenceType type)
         : this(new Hashtable(), platformBuilder, type)
      {
      }
      /// <summary>
      /// Starts a new, empty called-info table, replacing any shared one.
      /// </summary>
      public override void LoadPlatformInfo(PlatformBuilder platformBuilder, ObjectReferenceType refType)
      {
         objCalledInfoStore = new Hashtable();
         this.platformBuilder = (CSharpPlatformBuilder)platformBuilder;
         type = refType;
      }
      public CSharpObjectBuildDescriptionBase(Hashtable objCalledInfoStore, CSharpPlatformBuilder platformBuilder, ObjectReferenceType type)
      {
         this.platformBuilder = platformBuilder;
         this.type = type;
         this.objCalledInfoStore = objCalledInfoStore;
         parms = new ArrayList();
      }

      protected bool copyFiles()
      {
         ArrayList filesToCopy = this.getFilesToCopy();

         for (int i = 0; i < filesToCopy.Count; i++)
         {
            string from = ((string[]) filesToCopy[i])[0];
            string   to = ((string[]) filesToCopy[i])[1];
            // A pair whose source and destination strings are equal is skipped. Otherwise the
            // parent folder is created if needed and an existing file is overwritten. File.Copy
            // errors are not caught, so true is returned only when every copy finishes.
            if (from != to)
            {
               string dir = (new DirectoryInfo(to)).Parent.FullName;
               if (! Directory.Exists(dir))
               {
                 Directory.CreateDirectory(dir);
               }
               platformBuilder.monitor.Msg(2, "Copying: " + from + " to " + to, 2, -2);
               File.Copy(from, to, true);
            }
         }
         return true;
      }

      public void addFileToCopy(string fileFrom, string fileTo)
      {
         filesToCopy.Add(new string[2] { fileFrom, fileTo });
      }

      public ArrayList getFilesToCopy()
      {
         return filesToCopy;
      }
   }
}
