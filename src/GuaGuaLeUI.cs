/*
 * Wraps the scratch card in a dialog. It forwards pointer down and up to GuaGuaLe, shows a card
 * sprite, and resets the mask whenever the dialog is reopened.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class GuaGuaLeUI : Dialog,IPointerDownHandler , IPointerUpHandler, IPointerClickHandler {

    [SerializeField]
    private Image _pokerImage;

    [SerializeField]
    private GuaGuaLe _ggl;

    private float _lastClickTime = 0f;

    public void SetGglCallback(Action<bool> callback) {
        // Uses += so the callback is added to any already-set handlers instead of replacing them.
        _ggl.OnOpened += callback;
    }

    public void ResetAndOpen() {
        _ggl.Reset(false);
        Open();
    }

   
    public void UpdateData(Sprite sprite)
    {
        _pokerImage.sprite = sprite;
    }

    public void OnPointerDown(UnityEngine.EventSystems.PointerEventData data) {
        _ggl.OnPointerDown(data);
    }

    public void OnPointerUp(UnityEngine.EventSystems.PointerEventData data) {
        _ggl.OnPointerUp(data);
    }

    public void OnPointerClick(PointerEventData eventData) {
        // Two clicks less than 0.5 seconds apart invoke OnOpened with false.
        if (_lastClickTime > 0f && Time.time - _lastClickTime < 0.5f) {
            _ggl.OnOpened(false);
        }
        _lastClickTime = Time.time;
    }
}
