using System.Reflection;

namespace valratia.plugin.net.bridge.UI.Property
{
    /// <summary>
    /// Reads and writes one .NET property of a target object by name, through reflection.
    /// </summary>
    public class Accessor<T>
    {
        protected object m_target;
        protected PropertyInfo m_property;

        public Accessor(object target, string propertyName)
        {
            m_target = target;
            m_property = target.GetType().GetProperty(propertyName);
        }

        public T Get()
        {
            return (T)m_property.GetValue(m_target, null);
        }

        public void Set(T value)
        {
            m_property.SetValue(m_target, value, null);
        }
    }
}
