/// <summary>
/// Routes each static Log call, with its category and message, through one lazily created shared
/// instance to the private Write method.
/// </summary>
internal sealed class Logger
{
    internal static Logger Instance;
    public Logger(){}

    internal static Logger GetInstance()
    {
        if (Instance == null)
        {
            Instance = new Logger();
        }
        return Instance;
    }

    private void Write(
        string category,
        string message)
    {
    }

    public static void Log(string category, string message)
    {
        GetInstance().Write(category, message);
    }
}
