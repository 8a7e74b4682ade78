public sealed class JobSettings
{
}
