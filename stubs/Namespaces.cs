/*
 * Stand-in for the plug-ins and engine modules that the game's files name only in `using` lines:
 * each namespace is declared empty, since nothing in it is used.
 */
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Networking { }
namespace UnityEngine.SocialPlatforms { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Events { }
namespace UnityEngine.Serialization { }
namespace UnityEngine.Purchasing { }
namespace UnityEngine.Monetization { }
namespace UnityStandardAssets.ImageEffects { }
namespace UnityStandardAssets.Effects { }
namespace UnityStandardAssets.CrossPlatformInput { }
namespace TMPro { }
namespace PlayFab.ClientModels { }
namespace GameAnalyticsSDK { }
namespace GameSparks.Core { }
namespace GameSparks.Api.Messages { }
namespace P31RestKit { }
namespace P31.RestKit { }
namespace P31.ImageConversionModule { }
namespace Facebook.Unity { }
namespace com.ootii.Messages { }
namespace SimpleSQL { }
namespace SimpleJSON { }
namespace MiniJSON { }
namespace PullUpRefresh { }
namespace MoreMountains.NiceVibrations { }
namespace HutongGames.PlayMaker.Actions { }
namespace GoogleMobileAds.Api { }
namespace EasyMobile { }
namespace Doozy.Engine { }
namespace CielaSpike { }
namespace ChartboostSDK { }
namespace Assets.Scripts { }
namespace Assets.Code.IOS { }
namespace Assets.Code.GooglePlay { }
namespace AppodealAds.Unity.Common { }
namespace AppodealAds.Unity.Api { }
namespace AdColony { }
