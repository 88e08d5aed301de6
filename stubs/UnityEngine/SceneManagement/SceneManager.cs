// スタンドイン（stand-in）: シーンの読み込み。フレームの終わりに Player が次のシーンに切り替える
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Player.LoadScene(sceneName);
        }
    }
}
