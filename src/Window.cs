/*
 * Declares the configuration class Window, which holds no members or state.
 */
namespace ALVIRIO.Configs
{
    public class Window
    {
    }
}
