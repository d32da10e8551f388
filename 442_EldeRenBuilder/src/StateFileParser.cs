namespace EldeRen.Builder
{
}
