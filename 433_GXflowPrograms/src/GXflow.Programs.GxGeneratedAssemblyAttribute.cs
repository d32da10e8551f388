using GeneXus;
[assembly: GxGeneratedAssemblyAttribute("17_0_2-136399", "CL200901")]
