/// <summary>
/// An empty serializable type; the tests only compare its instances by reference.
/// </summary>
[System.Serializable]
public class Level {
}
