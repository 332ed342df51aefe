/*
 * Gives a UI element press feedback by enlarging and darkening its Image, and switches raycast
 * targeting on its child Images to allow or block clicks. ClickCooldown blocks clicks for half a
 * second and remembers the blocked images, so OnDisable can restore them if disabling happens
 * mid-delay.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
public class UI_Manager : MonoBehaviour {
    private Color originalColor;
    private Image[] cooldownImages = { };

    public void ButtonPress() {
        gameObject.GetComponent<RectTransform>().localScale = new Vector2(1.2f, 1.2f);
        originalColor = gameObject.GetComponent<Image>().color;
        // Every channel, alpha included, is scaled to 75%, so opaque white (1,1,1,1) becomes
        // (0.75,0.75,0.75,0.75).
        GetComponent<Image>().color = new Color(originalColor.r * 0.75f, originalColor.g * 0.75f, originalColor.b * 0.75f, originalColor.a * 0.75f);
    }

    public void ButtonRelease() {
        gameObject.GetComponent<RectTransform>().localScale = new Vector2(1f, 1f);
        // Depends on ButtonPress having stored originalColor first.
        GetComponent<Image>().color = originalColor;
    }

    public void SetInput(bool state) {
        Image[] imageChildren = GetComponentsInChildren<Image>();
        InputControl(imageChildren, state);
    }

    private void InputControl(Image[] attachedImages, bool state) {
        foreach(Image image in attachedImages) image.raycastTarget = state;
    }

    public void ClickCooldown() {
        Image[] imageChildren = GetComponentsInChildren<Image>();
        InputControl(imageChildren, false);
        cooldownImages = imageChildren;
        // The string overload passes the array as ClickDelay's single argument.
        StartCoroutine("ClickDelay", imageChildren);
    }

    private IEnumerator ClickDelay(Image[] attachedImages) {
        yield return new WaitForSeconds(0.5f);
        InputControl(attachedImages, true);
        // Emptied so a later OnDisable re-enables nothing.
        cooldownImages = new Image[0];
    }

    private void OnDisable() {
        InputControl(cooldownImages, true);
    }
}
