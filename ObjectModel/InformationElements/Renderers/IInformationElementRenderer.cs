/*
 * Contract for output plugins: set up, close, and render an element's structure or bytes.
 */
namespace ObjectModel.InformationElements.Renderers
{
    public interface IInformationElementRenderer
    {
        bool SetUp();
        void Close();
        void RenderInformationElements(InformationElementBase renderedElement, object args);
        void RenderData(InformationElementBase renderedElement, object args);
    }
}
