using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Common.Util;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.OpenAPI;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Templates;
using Jalnora.Packages.RestServiceDL.Generator.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Expressions;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework.Services;
using Jalnora.Udm.Framework.Types;
using Antlr4.StringTemplate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.IO;

namespace Jalnora.Packages.RestServiceDL.Generator
{
    [Guid("5D666823-3F87-4ADD-8F0D-CF519F8F4F93")]
    public class ProtocolBufferService : AbstractServiceWithProgress, IProtocolBufferServiceDLGeneratorService
    {
        private readonly string TEMPLATES = "RestDLTemplates";
        private readonly string TEMPLATE_FORMAT = "Protobuf.stg";
        private readonly string TEMPLATE_START_JAVA = "GrpcServiceJava.stg";
        private readonly string TEMPLATE_START = "GrpcService.stg";
        private readonly string API_METADATA_EXTENSION = "grp.json";
        private readonly string PROTOBUFFER_EXT = "proto";
        private readonly string JAVA_SRC_DIR = "src.main.java";

        private List<RestEntry> restServices = new List<RestEntry>();

        public override Guid Id
        {
            get
            {
                return CalroRaServicesGuid.SProtocolBufferServiceDLGeneratorService;
            }
        }

        public bool Generate(KBModel model, KBVersion version)
        {
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            if (beldeLia.Generator.GeneratorType == GeneratorType.GrpcJavaServerDotNetClient)
            {
                FileInfo outputFileInfo = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath, "example.proto"));
                bool genSuccess = Generate(model, version, outputFileInfo.FullName);
                string JavaPackage = beldeLia.Generator.Properties.GetPropertyValue<string>("PACKAGE").Replace(@".", @"\");
                var relativePath = JAVA_SRC_DIR;
                String outputpath = Path.Combine(Path.Combine(beldeLia.WebTargetFullPath, relativePath.Replace(@".", @"\")), JavaPackage);
                compileProtoFiles(model, outputpath);
                return genSuccess;
            }
            else if (beldeLia.Generator.GeneratorType == GeneratorType.DotNetGrpcServerDotNetClient )
            {
                FileInfo outputFileInfo = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath, "example.proto"));
                return Generate(model, version, outputFileInfo.FullName);
            }

            return true;
        }

        public void compileProtoFiles(KBModel model, string outputpath)
        {
            String outputGrpcPath = Path.Combine(outputpath, "grpc");
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            DirectoryInfo protobufDirInfo = new DirectoryInfo(Path.Combine(beldeLia.WebTargetFullPath, PROTOBUFFER_EXT));
            if (!Directory.Exists(outputGrpcPath))
            {
                Directory.CreateDirectory(outputGrpcPath);
            }

            DirectoryInfo outputDirectoryInfo = new DirectoryInfo(outputGrpcPath);
            FileInfo[] protoFiles = protobufDirInfo.GetFiles($"*.{PROTOBUFFER_EXT}");
            foreach (FileInfo protoFile in protoFiles)
            {
                string match = protoFile.Name.ToLower().Substring(0, protoFile.Name.IndexOf("."));
                FileInfo[] javaFiles = outputDirectoryInfo.GetFiles(match + "*.java");
                if (javaFiles == null || javaFiles.Length == 0 || javaFiles.First().LastAccessTimeUtc < protoFile.LastAccessTimeUtc)
                {
                    String p = PathHelper.StartupPath;
                    String protoDir = Path.Combine(p, @"gxjava\protoc");
                    DirectoryInfo protocDirInfo = new DirectoryInfo(Path.Combine(protoDir, "bin"));
                    FileInfo protocGeneratorParh = protocDirInfo.GetFiles("protoc-*.exe").FirstOrDefault(f => !f.Name.StartsWith("protoc-gen"));
                    FileInfo[] protoGeneratorFiles = protocDirInfo.GetFiles("protoc-gen-grpc-java*.exe");
                    var grpcPath = (protoGeneratorFiles.Length != 0) ? "--plugin=protoc-gen-grpc-java=" + protoGeneratorFiles[0].FullName : "";
                    var relativePath = JAVA_SRC_DIR;
                    String outputGenPath = Path.Combine(beldeLia.WebTargetFullPath, relativePath.Replace(@".", @"\"));
                    if (protocGeneratorParh != null)
                    {
                        var commandLine = protocGeneratorParh.FullName + " "+ grpcPath +" -I=" + protobufDirInfo.FullName + " --java_out=" + outputGenPath + " --grpc-java_out=" + outputGenPath + " " + protoFile.FullName;
                        RunCommands cmd = new RunCommands();
                        if (cmd.CommandLineRun(commandLine, protoDir, true, true, false))
                        {
                            if (beldeLia.Generator.Properties.GetPropertyValue<string>("JAVA_PLATFORM_SUPPORT") == "JAKARTA_EE")
                            {
                                ReplaceAnnotation(outputpath, protoFile.Name, protoFile.Extension, false);       
                            }
                            else if (beldeLia.Generator.Properties.GetPropertyValue<string>("JAVA_PLATFORM_SUPPORT") == "BOTH_PLATFORMS") 
                            { 
                                ReplaceAnnotation(outputpath, protoFile.Name, protoFile.Extension, true);
                            }
                        }
                    }
                }
            }
        }

        public void ReplaceAnnotation(string sourcesPath, string protofilename , string ext , bool useboth)
        {
            var old = @"javax.annotation";
            var __new = @"jakarta.annotation";

            if (useboth)
            {
                old = @"@javax.annotation.Generated";
                __new = "@jakarta.annotation.Generated(\n\tvalue = \"by gRPC proto compiler (version 1.37.0)\",\n\tcomments = \"Source: " + protofilename + "\")\n";
                __new += old;
            }
            
            string classname = "";
            string directory = "";
            string classfullname = protofilename.Replace(ext, "");
            if (classfullname.Contains(".")) {
                classname = classfullname.Substring(classfullname.LastIndexOf(".") + 1);
                directory = classfullname.Substring(0,classfullname.LastIndexOf("."));
                directory = directory.Replace(".", @"\");
            } else {
                classname = classfullname;
                directory = "";
            }

            if (sourcesPath.Last() != '\\')
            {
                sourcesPath += @"\";
            }
            Common.Helper.ReplaceInFile(sourcesPath + directory + @"\grpc\" + classname + "Grpc.java", old, __new);
        }
        
        public bool Generate(KBModel model, KBVersion version , string outputFile)
        {
            bool success = true;
            bool isListeningProgress = false;
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            try
            {
                if (!Common.Helper.ValidGenerator(beldeLia.Generator.GeneratorType))
                {
                    return true;
                }
                string ProtobufferDLSources = Path.Combine(beldeLia.WebTargetFullPath, ("proto"));
                if (!Directory.Exists(ProtobufferDLSources))
                {
                    Directory.CreateDirectory(ProtobufferDLSources);
                }

                string dspPath = Common.Helper.GetSpecFolder(model);
                try
                {
                    DirectoryInfo target = new DirectoryInfo(beldeLia.WebTargetFullPath);
                    DirectoryInfo transferDirInfo = new DirectoryInfo(Path.Combine(beldeLia.WebTargetFullPath, "private"));
                    DirectoryInfo protobufDirInfo = new DirectoryInfo(ProtobufferDLSources);
                    DirectoryInfo serviceDesignInfo = new DirectoryInfo(dspPath);

                    if (serviceDesignInfo.Exists && transferDirInfo.Exists)
                    {
                        FileInfo[] specFilesInfo = serviceDesignInfo.GetFiles($"*.{"json"}");
                        FileInfo[] APIRuntimeMetadata = transferDirInfo.GetFiles($"*.{API_METADATA_EXTENSION}");
                        FileInfo[] protoFilesInfo = protobufDirInfo.GetFiles($"*.{PROTOBUFFER_EXT}");
                        restServices.Clear();
                        List<bool> generatesJSON = new List<bool>();                    

                        if (Utils.NeedsToBeGeneratedMulti(APIRuntimeMetadata, protoFilesInfo, out generatesJSON))
                        {
                            int j = 0;
                            List<FileInfo> fileInfoList = new List<FileInfo>();
                            foreach (FileInfo fileInfoItem in APIRuntimeMetadata)
                            {
                                var currentApiName = fileInfoItem.Name.Replace(".grp.json", "").ToLower();
                                if (!generatesJSON[j])
                                {
                                    var restservice = specFilesInfo.FirstOrDefault(file => file.Name.ToLower().Substring(0, file.Name.LastIndexOf(".")).Equals(currentApiName));
                                    if (restservice != null)
                                    {
                                        fileInfoList.Add(restservice);
                                    }
                                }
                                j++;
                            }

                            CommonServices.Output.StartSection(Messages.ProtobufferDLGenerator);
                            isListeningProgress = true;
                            foreach (FileInfo file in specFilesInfo)
                            {
                                if (!fileInfoList.Contains(file))
                                {
                                    bool LoadSpecFilesSuccess = LoadSpec(file, beldeLia);
                                    success &= LoadSpecFilesSuccess;
                                }
                            }

                            GenerateAPIDef(specFilesInfo, beldeLia.Generator, beldeLia, version.Description , outputFile);
                        }
                    }

                }
                catch (Exception ex)
                {
                    TraceManager.Error(Messages.ProtoBufferError, ex);
                    success = false;
                }
                finally
                {
                    if (isListeningProgress)
                        CommonServices.Output.EndSection(Messages.ProtobufferDLGenerator, success);
                }

            }
            catch (Exception ex)
            {
                TraceManager.Error(Messages.ProtoBufferError, ex);
                success = false;
            }
            return success;
        }

        private bool LoadSpec(FileInfo file, BeldeLia beldeLia)
        {
            bool success = true;
            try
            {
                RestEntry restService = JsonHelper.Deserialize<RestEntry>(file.FullName);
                restServices.Add(restService);

            }
            catch (Exception ex)
            {
                TraceManager.Error(Messages.FormatErrorSpecifying(file.FullName), ex);
                success = false;
            }
            return success;
        }
        
        private bool GenerateAPIDef(FileInfo[] specs, GxGenerator env, BeldeLia beldeLia, string KBDescription , string outputFile)
        {
            bool success = true;
            var files = Path.Combine(PathHelper.PackagesPath, this.TEMPLATES);
            string restDLAPITemplate = Path.Combine(files, TEMPLATE_FORMAT);
            string startupTemplate = Path.Combine(files, TEMPLATE_START);
            string startupTemplateJava = Path.Combine(files, TEMPLATE_START_JAVA); 
            TemplateErrorListener errLister = new TemplateErrorListener();

            TemplateGroupFile grp = new TemplateGroupFile(restDLAPITemplate);
            grp.Listener = errLister;

            foreach (string templateFile in Directory.GetFiles(files, "*.stg"))
            {
                TemplateGroupFile stgTemplates = new TemplateGroupFile(templateFile);
                grp.ImportTemplates(stgTemplates);
            }

            HostInfo hostInfo = new HostInfo();
            hostInfo.Version = Utils.GetTimestamp(DateTime.Now.ToUniversalTime());
            hostInfo.Title = KBDescription;

            bool useRelativeUrl = false;
            string JavaPackage = "";
            string JavaOutputDir = "";
            string netNamespace = "";
            Uri WebRootRelativeURI;
            if (beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
            {
                string gxWebRoot = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
                string gxAPIPath = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY");
                useRelativeUrl = Uri.TryCreate(gxWebRoot + "/" + gxAPIPath, UriKind.Absolute, out WebRootRelativeURI);
                netNamespace = beldeLia.Generator.Properties.GetPropertyValue<string>("CSHARP_NAME_SPACE");
            }
            else
            {
                useRelativeUrl = Uri.TryCreate(beldeLia.Generator.Properties.GetPropertyValue<string>("WebRoot"), UriKind.Absolute, out WebRootRelativeURI);
                netNamespace = "GeneXus.Programs";
            }

            JavaPackage = beldeLia.Generator.Properties.GetPropertyValue<string>("PACKAGE");
            JavaOutputDir = beldeLia.Generator.Properties.GetPropertyValue<string>("PACKAGE");
            hostInfo.package = JavaPackage;
            hostInfo.netnamespace = netNamespace;
            if (useRelativeUrl)
            {
                string WebRootRelativeVD = WebRootRelativeURI.AbsolutePath.Replace("/servlet/", "/");
                hostInfo.BasePath = WebRootRelativeVD.Trim(new char[] { '/' });
                hostInfo.SubPath = "rest";
                if (WebRootRelativeURI.IsDefaultPort)
                {
                    hostInfo.Host = WebRootRelativeURI.Host;
                }
                else
                {
                    hostInfo.Host = $"{WebRootRelativeURI.Host}:{WebRootRelativeURI.Port}";
                }
                hostInfo.Scheme = WebRootRelativeURI.Scheme;
            }
            else
            {
                hostInfo.Host = Dns.GetHostName();
            }

            IEnumerable<RestEntry> apis = restServices.Where(i => i.IsAPI && i.IsGrpc);
            IEnumerable<RestEntry> sdts = restServices.Where(i => i.IsSDT);
            FormatInfo formatInfo = new FormatInfo();
            foreach (RestEntry spec in apis)
            {
                hostInfo.SubPath = spec.BasePath;
                List<RestEntry> usedEntities = new List<RestEntry>();
                foreach (RestMethod method in spec.EntryPointMethods)
                {
                    foreach (RestParm parameter in method.Parameters)
                    {
                        if (!string.IsNullOrEmpty(parameter.SDTType))
                        {
                            foreach (var entity1 in sdts)
                            {
                                if (entity1.FullName.Equals(parameter.SDTType))
                                {
                                    usedEntities.Add(entity1);
                                }
                            }
                        }
                    }
                    if (sdts.Any(item => item.SDT.HasTimeField))
                    {
                        spec.HasDateTimeInSDT = true;
                    }
                }
                
                WriteProtoObject(new FileInfo(Path.Combine(Path.Combine(beldeLia.WebTargetFullPath, PROTOBUFFER_EXT), spec.FullName + "." + PROTOBUFFER_EXT)), hostInfo, formatInfo, sdts, grp, spec, beldeLia);
                
                string className = spec.FullName.ToLower().Replace(".", @"\");
                string m;
                TemplateGroupFile setComGroupFile;
                if (beldeLia.Generator.GeneratorType == GeneratorType.GrpcJavaServerDotNetClient)
                {
                    var javaPackage = JavaPackage.Replace(@".", @"\");
                    var relativeJavaPath = JAVA_SRC_DIR;
                    m = Path.Combine(Path.Combine(Path.Combine(
                               beldeLia.WebTargetFullPath,
                               relativeJavaPath.Replace(@".", @"\")),
                               javaPackage), className + "grpcserver.java");
                    setComGroupFile = new TemplateGroupFile(startupTemplateJava);
                    setComGroupFile.Listener = errLister;
                }
                else { 
                    m = Path.Combine(beldeLia.WebTargetFullPath, className + "_startup.cs");
                    setComGroupFile = new TemplateGroupFile(startupTemplate);
                    setComGroupFile.Listener = errLister;
                }

                WriteProtoObject(new FileInfo(m), hostInfo, formatInfo, sdts, setComGroupFile, spec, beldeLia);

                if (beldeLia.Generator.GeneratorType != GeneratorType.GrpcJavaServerDotNetClient)
                {
                    string serversidemeth = Path.Combine(beldeLia.WebTargetFullPath, className + "_startup.cs");
                    TemplateGroupFile setComGroupFileserv = new TemplateGroupFile(startupTemplate);
                    setComGroupFileserv.Listener = errLister;
                    WriteProtoObject(new FileInfo(m), hostInfo, formatInfo, sdts, setComGroupFileserv, spec, beldeLia);
                }
            }
            return success;
        }

        public static void WriteProtoObject(FileInfo gen, HostInfo hostInfo, FormatInfo formatInfo, IEnumerable<RestEntry> sdts, TemplateGroupFile grp, RestEntry obj, BeldeLia beldeLia)
        {
            CommonServices.Output.AddLine("Protobuffer generation..." + gen.Name);
            Template template = grp.GetInstanceOf("init");
            List<RestEntry> onlySpec = new List<RestEntry>() { obj };

            template.Add("hostinfo", hostInfo);
            if (obj.IsAPI)
            {
                template.Add("entities", new List<RestEntry>());
                template.Add("apis", onlySpec);
            }
            template.Add("sdts", sdts);
            
            template.Add("gx", new Jalnora.Common.Helpers.StringTemplate.StringTemplateFunctions());
            File.WriteAllText(gen.FullName, template.Render());
        }

        private HostInfo GetHostInfo(string KBDescription, BeldeLia beldeLia, string javaPackage , string netNamespace)
        {
            HostInfo hostInfo = new HostInfo();
            hostInfo.Version = Utils.GetTimestamp(DateTime.Now.ToUniversalTime());
            hostInfo.Title = KBDescription;
            hostInfo.package = javaPackage;
            hostInfo.netnamespace = netNamespace;
            bool useRelativeUrl = false;
            Uri WebRootRelativeURI;
            if (beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
            {
                string gxWebRoot = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
                string gxAPIPath = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY");
                useRelativeUrl = Uri.TryCreate(gxWebRoot + "/" + gxAPIPath, UriKind.Absolute, out WebRootRelativeURI);
            }
            else
            {
                useRelativeUrl = Uri.TryCreate(beldeLia.Generator.Properties.GetPropertyValue<string>("WebRoot"), UriKind.Absolute, out WebRootRelativeURI);
            }
            if (useRelativeUrl)
            {
                string WebRootRelativeVD = WebRootRelativeURI.AbsolutePath.Replace("/servlet/", "/");
                hostInfo.BasePath = WebRootRelativeVD.Trim(new char[] { '/' });
                if (WebRootRelativeURI.IsDefaultPort)
                {
                    hostInfo.Host = WebRootRelativeURI.Host;
                }
                else
                {
                    hostInfo.Host = $"{WebRootRelativeURI.Host}:{WebRootRelativeURI.Port}";
                }
                hostInfo.Scheme = WebRootRelativeURI.Scheme;
            }
            else
            {
                hostInfo.Host = Dns.GetHostName();
            }

            return hostInfo;
        }
    }
}
