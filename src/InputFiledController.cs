/*
 * Strips surrogate-pair characters and the U+2702–U+27B0 range from an input field on every edit,
 * then shows the green or gray button depending on whether any text remains.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class InputFiledController : MonoBehaviour
{
    public InputField _inputField;
    public GameObject _greenButton;
    public GameObject _grayButton;
    public bool isShieldemoji;
    void Start()
    {
        _inputField.onValueChange.AddListener((words) => 
        {
            ValueChangeCheck();
        });
    }

    public void ValueChangeCheck()
    {
        // \p{Cs} matches each surrogate half, so any character outside the Basic Multilingual
        // Plane, such as most emoji, is removed entirely.
        string modifiedString = System.Text.RegularExpressions.Regex.Replace(_inputField.text, @"\p{Cs}", string.Empty);

        //exclude unicode
        modifiedString = System.Text.RegularExpressions.Regex.Replace(modifiedString, @"[\u2702-\u27B0]", string.Empty);
        _inputField.text = modifiedString;

        // When isShieldemoji is true, the text is still filtered but the buttons keep their
        // current state.
        if(!isShieldemoji)
        {
            // Typing only "✂" (U+2702) leaves an empty string, so the gray button shows.
            if (_inputField.text == string.Empty)
            {
                _greenButton.SetActive(false);
                _grayButton.SetActive(true);
            }
            else
            {
                _greenButton.SetActive(true);
                _grayButton.SetActive(false);
            }
        }
        

    }
}
