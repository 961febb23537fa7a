/*
 * Builds the conditional out of two small value-type steps: Is stores the condition, and Then
 * pairs it with a value. Else or an implicit conversion then resolves the result.
 */
namespace DalleRio;

/// <summary>
/// Picks a value by a condition: It.Is(condition).Then(a).Else(b); without Else a false condition
/// gives the default value.
/// </summary>
public static class It
{
    public static Condition Is(bool condition) => new(condition);

    public readonly struct Condition
    {
        private readonly bool _condition;

        public Condition(bool condition)
        {
            _condition = condition;
        }

        public Result<T> Then<T>(T value) => new(_condition, value);
    }

    public readonly struct Result<T>
    {
        private readonly bool _condition;
        private readonly T _value;

        public Result(bool condition, T value)
        {
            _condition = condition;
            _value = value;
        }

        public T Else(T value) => _condition ? _value : value;

        public static implicit operator T(Result<T> result) => result._condition ? result._value : default;

        /// <summary>
        /// Text of the value when the condition holds, else an empty string, so an untaken result
        /// prints as nothing; a null value gives null.
        /// </summary>
        public override string ToString() => _condition ? _value?.ToString() : string.Empty;
    }
}
