/*
 * Generates the Windows project file for a smart-device app from a string template, after clearing
 * leftovers from earlier runs out of the storage directory. Generate resolves the main data and
 * calls DeletePreviousJunk to remove stale packaging files, build folders and upload packages. It
 * then walks the directory lazily with GetProjectFilesRecursive and wraps each file that
 * IsProjectContent accepts in a WindowsFileProjectHelper. Files that IsReference accepts go into a
 * separate list, and both lists are rendered into a ".csproj" named after the qualified name.
 * Last, the components template file is copied over the build-properties name, which
 * DeletePreviousJunk removed before the scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using static Jalnora.Generators.GeneratorEngine;
using System.IO;
using System.Collections;
using Jalnora.Elderen.Common;

namespace SolneTo.SmartDevices.CustomGenerators
{
    public class CreateWindowsProjectFile : ICustomGenerator
    {
        /// <summary>
        /// Template file name, read from the platform folder under the startup path; Generate
        /// parses it with '#' as both delimiters.
        /// </summary>
        readonly string project_template_file = $"{Win.WINDOWS}.resources.pri";

        /// <summary>
        /// Copied to the build_properties name after rendering, and kept out of the project's file
        /// lists by IsProjectContent.
        /// </summary>
        readonly string project_template_name = $"Windows.vstemplate_components";
        /// <summary>
        /// Deleted before each scan so an old copy is never listed, then recreated from
        /// project_template_name by CopyFilesToNamespace.
        /// </summary>
        readonly string build_properties = "#BuildProperties#.proj";

        string[] DELETE_FOLDERS_WITH_SPECIFIC_NAME;
        string[] DELETE_FILES_WITH_SPECIFIC_NAME;
        string[] FILES_TO_COPY;

        public SmartDevicesData Data { get; private set; }

        public string PLATFORM => Win.WINDOWS;

        public CreateWindowsProjectFile(SmartDevicesData data) {

            // GetDirectories and GetFiles match these names in the storage root only, so nested
            // folders with the same names survive.
            DELETE_FOLDERS_WITH_SPECIFIC_NAME = new string[] { "TestResults", "Bin", "obj"};
            DELETE_FILES_WITH_SPECIFIC_NAME = new string[] { "*.appxupload"};
            // DiscardFolder compares lowercased subfolder names against these entries, and the
            // scan does not descend into a subfolder whose name matches.
            FILES_TO_COPY = new string[] {
                "resources.resw",
                "Generation.cs",
                "MainPage.xaml",
            };

            Data = data;

        }

        public bool Generate( object data, IDictionary<string, object> context ) {

            // Throws ArgumentException when data and context yield no main data, before anything
            // is written to the output pane.
            MainData main = MainData.From( data, context );
            if ( main == null ) {
                throw new ArgumentException();
            }

            CommonServices.Output.AddText( Strings.WinGeneratingVSProject );
            // The finally block writes the Done line whether generation succeeds or throws.
            try {

                var references = new List<WindowsFileProjectHelper>();
                var windowsMDReferences = new List<WindowsFileProjectHelper>();

                string path = SmartDevicesGenerationHelper.GetStorageDirectory(Data.Model, Win.WINDOWS, main.QualifiedPath);
                string templates = Path.Combine( PathHelper.StartupPath, "Windows\\Templates" );

                // Overwrites any existing key file; with an empty key, a file left by an earlier
                // run stays in place.
                if ( !string.IsNullOrEmpty( main.BingMapsKey ) ) {
                    File.Copy( Path.Combine( templates, "BingMapsKey.template" ), Path.Combine( path, "BingMapsKey.xaml" ), true );
                }

                DirectoryInfo root = new DirectoryInfo( path );
                // Cleanup must run before the scan, or deleted outputs and stale build files would
                // enter the reference lists.
                DeletePreviousJunk( main, root );

                TraceManager.Debug( $"Gathering references from: {path}" );

                // Enumeration is lazy, so folders are read while this loop runs; ".winmd" files go
                // to ReferencesMD and everything else to References.
                foreach ( FileInfo file in GetProjectFilesRecursive( root ) ) {

                    if ( IsProjectContent( file ) ) {

                        var result  = new WindowsFileProjectHelper( file, path, IsReference );

                        if ( result.IsWinMDFile ) {
                            windowsMDReferences.Add( result );
                        } else {
                            references.Add( result );
                        }
                            
                        TraceManager.Debug( result.ToString() );
                    }

                }

                // Both delimiters are '#', so the template writes attributes as #Name#, and the
                // names added below must match them exactly.
                Template project = new Template( System.IO.File.ReadAllText( Path.Combine( PathHelper.StartupPath, PLATFORM, this.ProjectTemplate ) ), '#', '#' );

                project.Group.Listener = new Genexus.Common.Helpers.GXSTErrorListener();

                project.Add( "Data", main );
                project.Add( "References", references );
                project.Add( "ReferencesMD", windowsMDReferences );
                project.Add( "Data2", Data );
                project.Add( "ProjectGuid", main.ProjectGuid );
                project.Add( "OSVersion", Environment.OSVersion.Version );

                // For example, a qualified name "App" gives "App.csproj" in the storage directory,
                // replacing any existing file.
                File.WriteAllText( Path.Combine( path, $"{main.QualifiedName}{this.ProjectFileExtension}" ), project.Render() );

                // Runs after rendering, so the rendered project never lists the build-properties
                // copy.
                this.CopyFilesToNamespace( path );

                return true;
            }
            finally {
                CommonServices.Output.AddLine( Strings.Done );
            }
        }

        /// <summary>
        /// Drops existing ".csproj" files and the components template itself; both comparisons are
        /// case-sensitive.
        /// </summary>
        bool IsProjectContent(FileInfo a)
        {
            return a.Extension != ProjectFileExtension && a.Name != project_template_name;
        }

        public void DeletePreviousJunk( MainData mainData, DirectoryInfo root ) {

            // Delete old packaging files
            foreach ( FileInfo file in root.GetFiles( $"{mainData.QualifiedPath}.wap*" ) ) {
                file.Delete();
            }

            string projectFile = Path.Combine( root.FullName, build_properties );
            if ( File.Exists( projectFile ) ) {
                File.Delete( projectFile );
            }

            foreach (var name in DELETE_FOLDERS_WITH_SPECIFIC_NAME)
            {
                root.GetDirectories(name).ToList().ForEach(d => d.Delete(true));
            }

            foreach (var name in DELETE_FILES_WITH_SPECIFIC_NAME)
            {
                root.GetFiles(name).ToList().ForEach(f => f.Delete());
            }
        }

        /// <summary>
        /// Yields a folder's own files first, then recurses depth-first into each subfolder for
        /// which DiscardFolder returns true.
        /// </summary>
        IEnumerable<FileInfo> GetProjectFilesRecursive( DirectoryInfo parent ) {
            foreach ( FileInfo file in parent.GetFiles() ) {
                yield return file;
            }

            foreach ( DirectoryInfo folder in parent.GetDirectories() ) {
                if ( DiscardFolder( folder ) ) {
                    foreach ( var file in GetProjectFilesRecursive( folder ) ) {
                        yield return file;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the lowercased name is not in FILES_TO_COPY, and that true value is
        /// what lets GetProjectFilesRecursive descend into the folder.
        /// </summary>
        bool DiscardFolder(DirectoryInfo a)
        {
            //Those are folders that shouldn't be compiled
            return !this.FILES_TO_COPY.Contains(a.Name.ToLower());
        }

        void CopyFilesToNamespace( string bin ) {
            File.Copy( Path.Combine( bin, project_template_name ), Path.Combine( bin, build_properties ), true );
        }

        public string ProjectTemplate => project_template_file;


        public string ProjectFileExtension => ".csproj";

        /// <summary>
        /// Exact, case-sensitive match, so ".WINMD" is treated as ordinary content.
        /// </summary>
        public bool IsReference(FileInfo info)
        {
            return info.Extension == ".winmd";
        }
    }
}
