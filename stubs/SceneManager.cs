// A plain stand-in for Unity's scene manager.
namespace UnityEngine.SceneManagement;

public record Scene(string name);

public static class SceneManager
{
    public static Scene active, requested;
    public static Scene GetActiveScene() => active;
    /// <summary>
    /// Only records the name, unlike Unity.
    /// </summary>
    public static void LoadScene(string name) => requested = new(name);
}
