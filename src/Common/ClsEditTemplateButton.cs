/*
 * Declares an internal class with no state and only an empty constructor.
 */
namespace Core.Dev.ComponentLibrary.Common
{
    class ClsEditTemplateButton
    {
        public ClsEditTemplateButton()
        {
        }
    }
}
