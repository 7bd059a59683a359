/*
 * Declares FileLoadClass, whose loadParameters method has an empty body, so calling it has no
 * effect.
 */
namespace JI_820_AppRelease1
{
    class FileLoadClass
    {

        public void loadParameters()
        {
        }
    }
}
