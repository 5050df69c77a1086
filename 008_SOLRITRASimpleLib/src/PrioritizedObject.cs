namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// An object with an accompanying priority attribute <see cref="PriorityRMS" />.
    /// </summary>
    public class PrioritizedObject
    {
        /// <summary>
        /// Priority starts at Normal unless the constructor is given another value. Object may be
        /// null.
        /// </summary>
        private PriorityRMS _Priority = PriorityRMS.Normal;

        /// <summary>
        /// Creates a prioritized object holding the given object and priority.
        /// </summary>
        /// <param name="obj">The object that has a prioritized behavior attached to it.</param>
        /// <param name="priority">The priority of the object, default is <see cref="PriorityRMS.Normal" />.</param>
        public PrioritizedObject(object obj, PriorityRMS priority = PriorityRMS.Normal)
        {
            Object = obj;
            _Priority = priority;
        }

        /// <summary>
        /// The object that has a prioritized behavior attached to it.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// The priority of the object, default is <see cref="PriorityRMS.Normal" />
        /// </summary>
        public PriorityRMS Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }
    }
}
