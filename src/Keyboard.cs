/*
 * Builds a word from on-screen key presses and shows it in a Text field; each frame it compares
 * the word with the answer, shows the completion panel and raises the saved unlocked level.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Keyboard : MonoBehaviour {

    private int wordIndex = -1;
    public GameObject LvlCompletedUI;
    private char[] nameChar = new char[30];
    public AudioSource KeyPad;
    public AudioSource BackSpace;
    public string nextLevel = "Level02";
    public int levelToUnlock = 2;
    string word;
    public string answer;
    public Text myName;
    
   



    public void nameFunc(string alphabet)
    {
        // Stops at 30 characters, because index 29 is the last slot in the array.
        if (wordIndex >= nameChar.Length - 1)
        {
            return;
        }
        wordIndex++;
        // Only the first character of the key's string is used, so callers must pass a non-empty
        // string.
        nameChar[wordIndex] = alphabet[0];
        word += nameChar[wordIndex];
        myName.text = word;
        KeyPad.Play();
        
    }
    public void backspaceFunc()
    {
        if(wordIndex >= 0)
        {
            wordIndex--;
            word = null;
            // Rebuilds the word from the characters still kept, so CAT becomes CA; removing the
            // last character leaves the word null, as at the start.
            for(int i = 0; i < wordIndex + 1; i++)
            {
                word += nameChar[i];
            }
            myName.text = word;
            BackSpace.Play();
        }
    }

    private void Update()
    {
        // Checked every frame; the saved level is only ever raised.
        if (word == answer)
        {
            LvlCompletedUI.SetActive(true);
            if (levelToUnlock > PlayerPrefs.GetInt("levelReached"))
                PlayerPrefs.SetInt("levelReached", levelToUnlock);
        }
    }
    public void LevelCleared()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
