#!/usr/bin/env dotnet
#:property PublishAot=false
#:include src/UI_Manager.cs
#:include stubs/UnityEngine.cs
using UnityEngine;
using UnityEngine.UI;

// Drives a button over one RectTransform and two Images through each UI_Manager handler, printing
// the components after every step.
var button = new UI_Manager { components = [new RectTransform(), new Image(), new Image()] };
// Records print their public fields, so each color and raycastTarget shows.
void Show(string step) => Console.WriteLine($"{step}: {string.Join(", ", button.components)}");
button.ButtonPress(); Show("ButtonPress");
button.ButtonRelease(); Show("ButtonRelease");
button.SetInput(false); Show("SetInput(false)");
button.ClickCooldown(); Show("ClickCooldown");
Thread.Sleep(1000); Show("1 s later");
