/*
 * Adds a Forget extension whose body does nothing with the task.
 */
using System.Threading.Tasks;

namespace SOLRITRA.SimpleLib
{
    public static class TaskExtensions
    {
        public static void Forget(this Task task)
        {

        }
    }
}
