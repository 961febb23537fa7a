// Stands in for Blazored.Modal (not served): the parameters handed to a modal's component.
using System.Collections;

namespace Blazored.Modal;

public class ModalParameters : IEnumerable<KeyValuePair<string, object>>
{
    private readonly Dictionary<string, object> _parameters = new();

    public void Add(string parameterName, object value) => _parameters[parameterName] = value;

    public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _parameters.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
