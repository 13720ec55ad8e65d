/*
 * Lets a type return an independent copy of itself, typed as T.
 */
namespace TachiFox3.Common.Light.Models
{
    public interface IDeepCopy<T> where T : IDeepCopy<T>
    {
        T DeepCopy();
    }
}
