namespace Obsalin.Shared
{
    public static class Module
    {
    }
}
