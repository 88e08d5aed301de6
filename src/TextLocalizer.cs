/*
 * On start, replaces this object's Text content with the Korean, Traditional Chinese or Japanese
 * inspector string when the system language matches. Any other language keeps the authored text. A
 * font size of 0 means the existing size is kept.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour {

    //日本語テキスト
    [Multiline(10)]
    public string JapaneseText;
    public int JapaneseFontSize;

    //韓国語テキスト
    [Multiline(10)]
    public string koreanText;
    public int koreanFontSize;

    //中国語テキスト
    [Multiline(10)]
    public string ChineseText;
    public int ChineseFontSize;


    // Use this for initialization
    void Start () {
        // The Text component must be on the same object. Only one language check can match, so at
        // most one block writes the text.
        Text textComponent = GetComponent<Text>();

        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            //組み込まれたテキストファイルに韓国語テキストを代入する
            textComponent.text = koreanText;

				//フォントのサイズ0以外の時、
				if(koreanFontSize!=0)
				{
				//フォントサイズを韓国語用にしてあげる
				textComponent.fontSize = koreanFontSize;
				}
        }


        if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
        {
            //組み込まれたテキストファイルに中国語テキストを代入する
            textComponent.text = ChineseText;

            //フォントのサイズ0以外の時、
            if (ChineseFontSize != 0)
            {
                //フォントサイズを中国語用にしてあげる
                textComponent.fontSize = ChineseFontSize;
            }
        }


        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            //組み込まれたテキストファイルに日本語テキストを代入する
            textComponent.text = JapaneseText;

			//フォントのサイズ0以外の時、
			if(JapaneseFontSize!=0)
			{
				//フォントサイズを日本語用にしてあげる
				textComponent.fontSize = JapaneseFontSize;
			}
        }

    }
}
