namespace GeneXus.Community.MSBuild.Tasks.Resources {
}
