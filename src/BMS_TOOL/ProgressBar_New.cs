namespace ProgressBar_New
{
}
