/*
 * Speaks text through the Android text-to-speech engine and lets callers await the end of each
 * utterance. The constructor creates the engine with this object as its init listener. OnInit
 * stores the engine's status in a task that every Speak call awaits first, so calls made before
 * the engine is ready wait instead of failing. Speak tags each utterance with a fresh id.
 * OnUtteranceCompleted pushes each finished id into a subject, and Speak filters that subject for
 * its own id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Renbevio.Common;
using Java.IO;
using Java.Lang;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Renbevio.Business.Services;

namespace Renbevio.Droid.Infrastructure
{
    public class DroidTextToSpeechService : Java.Lang.Object, TextToSpeech.IOnInitListener, TextToSpeech.IOnUtteranceCompletedListener, ITextToSpeechService
    {
        /// <summary>
        /// Completed by OnInit; every later Speak call reuses the same stored status.
        /// </summary>
        private readonly TaskCompletionSource<OperationResult> _result = new TaskCompletionSource<OperationResult>();
        private IAndroidContext _context;
        private readonly TextToSpeech _textToSpeech;
        private ISubject<string> _utteranceCompleted;

        public DroidTextToSpeechService(IAndroidContext context)
        {
            _context = context;
            _utteranceCompleted = new Subject<string>();
            _textToSpeech = new TextToSpeech(_context.Context,this);
            _textToSpeech.SetOnUtteranceCompletedListener(this);
        }

        public void OnInit(OperationResult status)
        {
            _result.SetResult(status);
        }

        public async Task Speak(string text)
        {
            var result = await _result.Task;

            // On any status other than Success the method returns at once, without speaking or
            // waiting.
            if (result == OperationResult.Success)
            {
                string utteranceId = Guid.NewGuid().ToString();

                var map = new Dictionary<string, string>();
                // The engine reports this id back through OnUtteranceCompleted, which is how the
                // matching completion is found among others.
                map.Add("utteranceId", utteranceId);
                // The completion is subscribed to before speaking, so a short text that the
                // engine finishes at once is not missed.
                var completed = _utteranceCompleted
                    .Where(uId => uId == utteranceId)
                    .Take(1)
                    .ToTask();
                // QueueMode.Add appends to texts already queued instead of cutting them off, so
                // overlapping calls are spoken in order.
                _textToSpeech.Speak(text, QueueMode.Add, map);

                await completed;
            }
        }

        public void OnUtteranceCompleted(string utteranceId)
        {
            // Every pending Speak sees each id and keeps only the one it issued.
            _utteranceCompleted.OnNext(utteranceId);
        }
    }
}
