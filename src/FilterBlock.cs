/*
 * Declares the configuration class FilterBlock, which holds no members or state.
 */
namespace ALVIRIO.Configs
{
    public class FilterBlock
    {
    }
}
