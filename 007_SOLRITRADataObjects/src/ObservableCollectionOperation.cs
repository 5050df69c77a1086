/*
 * Pairs a value with an add or remove operation. Equality and hashing take both parts into
 * account, so Add(x) and Remove(x) are distinct keys in a set or dictionary.
 */
using System;
using System.Collections.Generic;

namespace SOLRITRA.DataObjects
{
    public class ObservableCollectionOperation<T>
    {
        public readonly T Value;
        public readonly Operation Operation;

        public static ObservableCollectionOperation<T> Add(T value)
        {
            return new ObservableCollectionOperation<T>(value, Operation.Add);
        }

        public static ObservableCollectionOperation<T> Remove(T value)
        {
            return new ObservableCollectionOperation<T>(value, Operation.Remove);
        }

        public ObservableCollectionOperation(T value, Operation operation)
        {
            Value = value;
            Operation = operation;
        }

        public override int GetHashCode()
        {
            // Any operation other than Add negates the value's hash, so Add(x) and Remove(x)
            // usually land in different buckets. A null Value throws NullReferenceException here.
            return Value.GetHashCode() * (Operation == Operation.Add ? 1 : -1);
        }

        public override bool Equals(object obj)
        {
            if (obj is ObservableCollectionOperation<T>)
            {
                ObservableCollectionOperation<T> rhs = obj as ObservableCollectionOperation<T>;
                // A null Value on this side throws. Otherwise both the value and the operation
                // must be equal.
                return Value.Equals(rhs.Value) && Operation.Equals(rhs.Operation);
            }
            return false;
        }
    }
}
