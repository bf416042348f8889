/* -----------------------------------------------------------------
 * Purpose: 
 *      This class defines the title of the main form.
 *      
 * Description: 
 *      This class provides the generation of the main form title based 
 *      application level resources
 * -----------------------------------------------------------------
 */
using System;
using System.Reflection;

namespace ApplicationTitleSpace
{
    class ApplicationTitle
    {
        public string appTitle;

        public ApplicationTitle()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName aName = asm.GetName();
            appTitle = aName.Name + " - " + aName.Version.ToString();
        }
    }

}
