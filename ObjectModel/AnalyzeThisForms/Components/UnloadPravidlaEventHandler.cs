/*
 * Parameterless callback type used by both of ProgramInfo's rule-assembly events.
 */
namespace AnalyzeThisForms.Components
{
    public delegate void UnloadPravidlaEventHandler();
}
