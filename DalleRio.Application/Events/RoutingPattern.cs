namespace DalleRio.Application.Events;

public static class RoutingPattern
{
    /// <summary>
    /// Matches a routing key such as "orders.created" against a pattern of dot-separated words, where
    /// "*" stands for one word and "#" for any number of words (e.g. "orders.*", "#").
    /// </summary>
    public static bool IsMatch(string pattern, string routingKey)
        => IsMatch(pattern.Split('.'), 0, routingKey.Split('.'), 0);

    private static bool IsMatch(string[] pattern, int p, string[] key, int k)
    {
        if (p == pattern.Length)
        {
            return k == key.Length;
        }

        if (pattern[p] == "#")
        {
            for (int next = k; next <= key.Length; next++)
            {
                if (IsMatch(pattern, p + 1, key, next))
                {
                    return true;
                }
            }

            return false;
        }

        return k < key.Length
            && (pattern[p] == "*" || string.Equals(pattern[p], key[k], StringComparison.OrdinalIgnoreCase))
            && IsMatch(pattern, p + 1, key, k + 1);
    }
}
