/*
 * Raises PropertyChanged from a property name given as text or read from a member expression such
 * as () => Name. Both overloads end in the string overload.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Raises PropertyChanged for bound views, naming the property by an expression.
    /// </summary>
    [DataContract]
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged<T>(Expression<Func<T>> eigenschaft)
        {
            // A lambda whose body is not a plain member access, for example a method call, makes
            // this cast throw InvalidCastException.
            OnPropertyChanged(((MemberExpression)eigenschaft.Body).Member.Name);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
