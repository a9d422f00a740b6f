/*
 * Singleton that switches between the login, home and battle scenes and among the home screen's
 * tabs. Goto stops all sounds, closes every listed view controller, opens the target scene's root
 * view and records the scene that the Is… queries read. A tab click closes the current tab and
 * points the game's platform socket handler at the new tab before opening it. This way platform
 * socket data reaches the visible tab.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class SanGongTabController : SingletonMonoBehavior<SanGongTabController>
{
    [SerializeField]
    private List<UIViewController> _viewControllers;

    [SerializeField]
    private LoginUI _loginUI;

    [SerializeField]
    private SanGongBattleUI _sanGongBattleUI;

    [SerializeField]
    private UIViewController _announcementController;

    [SerializeField]
    private UIViewController _mailController;

    [SerializeField]
    private UIViewController _homeController;

    [SerializeField]
    private UIViewController _recordController;

    [SerializeField]
    private UIViewController _myController;

    /// <summary>
    /// Tab that currently receives platform socket data. Tab clicks call Close on it, so it must be
    /// set before the first tab click, either serialized or by Goto to the home scene.
    /// </summary>
    [SerializeField]
    private UIViewController _currentController;

    private EScene _currentScene;

    private void CloseAll()
    {
        // Only controllers in this list are closed. The login and battle views are opened
        // directly.
        for (int i = 0; i < _viewControllers.Count; ++i)
        {
            _viewControllers[i].Close();
        }
    }

    public bool IsBattleCurrent()
    {
        return _currentScene == EScene.SanGongBattle;
    }

    public bool IsBattleAndPlaying()
    {
        // Playing requires both the battle scene and the battle UI's own playing state.
        return _currentScene == EScene.SanGongBattle && _sanGongBattleUI.IsBattlePlaying();
    }

    public bool IsLoginCurrent()
    {
        return _currentScene == EScene.Login;
    }

    public void Goto(EScene sceneType)
    {
        SingletonMonoBehavior<AudioController>.Instance.StopAllSounds();
        CloseAll();
        switch (sceneType)
        {
            case EScene.Login:
                _loginUI.Open();
                break;
            case EScene.SanGongHome:
                // Entering home connects if needed and makes home the platform socket handler and
                // the current tab.
                SingletonMonoBehavior<UserManager>.Instance.ConnectIfNeed();
                SingletonMonoBehavior<Game>.Instance.SetPlatformSocketHandler(_homeController);
                _homeController.Open();
                _currentController = _homeController;
                break;
            case EScene.SanGongBattle:
                _sanGongBattleUI.Open();
                break;
        }
        // The scene is recorded after the switch, even for scene values that open nothing.
        _currentScene = sceneType;
        // A full garbage collection runs after every scene change.
        System.GC.Collect();
    }

    public void OnAnnouncementClick()
    {
        // Clicking the tab that is already active does nothing. The same pattern repeats for each
        // tab below.
        if (_currentController != _announcementController)
        {
            _currentController.Close();
            SingletonMonoBehavior<Game>.Instance.SetPlatformSocketHandler(_announcementController);
            _announcementController.Open();
            _currentController = _announcementController;
        }
    }

    public void OnMailClick()
    {
        if (_currentController != _mailController)
        {
            _currentController.Close();
            SingletonMonoBehavior<Game>.Instance.SetPlatformSocketHandler(_mailController);
            _mailController.Open();
            _currentController = _mailController;
        }
    }

    public void OnHomeClick()
    {
        if (_currentController != _homeController)
        {
            _currentController.Close();
            SingletonMonoBehavior<Game>.Instance.SetPlatformSocketHandler(_homeController);
            _homeController.Open();
            _currentController = _homeController;
        }
    }

    public void OnRecordClick()
    {
        if (_currentController != _recordController)
        {
            _currentController.Close();
            SingletonMonoBehavior<Game>.Instance.SetPlatformSocketHandler(_recordController);
            _recordController.Open();
            _currentController = _recordController;
        }
    }

    public void OnMyClick()
    {
        if (_currentController != _myController)
        {
            _currentController.Close();
            SingletonMonoBehavior<Game>.Instance.SetPlatformSocketHandler(_myController);
            _myController.Open();
            _currentController = _myController;
        }
    }

}
