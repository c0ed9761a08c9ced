/*
 * Holds the current user's login and account state: login type, account id, access token, external
 * login id, top-up denial, advertising id and a list of bound external accounts. The binding
 * queries scan that list in insertion order and stop at the first entry of the wanted type.
 * Facebook login needs both a live social-network user and the matching login type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using System.Security.Cryptography;

public class AccountData {
    public int LoginType = 0;
    // user id
    public string UserAccount = "000000000";
    public string AccessToken = string.Empty;
    public string ExtLoginID = string.Empty;
    public string DefaultPlayerName = null;
    public bool DenyTopup = false;
    public string AdvId = null;

    /// <summary>
    /// Only Facebook counts as a social-network login here, so this returns the same value as
    /// IsLoginFacebook.
    /// </summary>
    public bool IsLoginSocialNetwork {
        get {
            return IsLoginFacebook;
        }
    }

    public bool IsLoginFacebook {
        get {
            // False whenever SocialNetwork has no instance or no current user, even if LoginType
            // says Facebook.
            return SocialNetwork.IsAvailable && LoginType == (int) PlayerLoginTypeEnum.PLAYER_LOGIN_FACEBOOK;
        }
    }

    public bool IsBindFacebook {
        get {
            foreach (var bindAccount in _bindAccounts) {
                if (bindAccount.Type == (int) BindAccountType.BIND_ACCOUNT_TYPE_FACEBOOK) {
                    return true;
                }
            }
            return false;
        }
    }

    public void ClearBindAccount() {
        _bindAccounts.Clear();
    }

    /// <summary>
    /// Duplicates are not checked, so the same type can be bound twice; the lookups then see only
    /// the earliest entry.
    /// </summary>
    public void AddBindAccount(int type, string identifier) {
        _bindAccounts.Add(new BindAccount {
            Type = type,
            Identifier = identifier,
        });
    }

    public bool IsBindNative {
        get {
            foreach (var bindAccount in _bindAccounts) {
                if (bindAccount.Type == (int) BindAccountType.BIND_ACCOUNT_TYPE_EMAIL) {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Returns the identifier of the first email binding, or null when none is bound.
    /// </summary>
    public string BindNativeAccount {
        get {
            foreach (var bindAccount in _bindAccounts) {
                if (bindAccount.Type == (int) BindAccountType.BIND_ACCOUNT_TYPE_EMAIL) {
                    return bindAccount.Identifier;
                }
            }
            return null;
        }
    }

    internal class BindAccount {
        public int Type;
        public string Identifier;
    }
    /// <summary>
    /// Emptied by ClearBindAccount and filled by AddBindAccount.
    /// </summary>
    List<BindAccount> _bindAccounts = new List<BindAccount>();
}
