/*
 * Turns a notification deep link of the form phone|name into a Conversation and stores it in the
 * static pushConv property. It then broadcasts the raw link as "pushReceived". Links that are
 * blank or have no '|' are ignored.
 */
using CylaVex.Models;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace CylaVex.Services
{
    public class PushClient
    {

        public static void HandleNotificationOpened(string deepLink)
        {
            if (string.IsNullOrWhiteSpace(deepLink) || !deepLink.Contains('|'))
            {
                return;
            }

            // pushConv is set before the message is sent, so handlers of "pushReceived" already
            // see the parsed conversation.
            pushConv = StringToConv(deepLink);
            MessagingCenter.Send("PushClient", "pushReceived", deepLink);
        }
        public static Conversation pushConv { get; set; }

        public static Conversation StringToConv(string input)
        {
            if (string.IsNullOrWhiteSpace(input) || !input.Contains('|'))
            {
                return null;
            }

            // Calling this method directly also replaces the stored pushConv.
            pushConv = new Conversation();
            if (!string.IsNullOrWhiteSpace(input.Split('|')[0]))
                pushConv.Phone = input.Split('|')[0];
            // Index 1 always exists because the input contains '|'. For "5551234|", Name becomes
            // "Unknown".
            if (!string.IsNullOrWhiteSpace(input.Split('|')[1]))
                pushConv.Name = input.Split('|')[1];
            else
                pushConv.Name = "Unknown";
            return pushConv;
        }
    }
}
