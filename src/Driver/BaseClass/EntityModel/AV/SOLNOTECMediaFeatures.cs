/*
 * Holds the data and command entry points for media entities (bridging, channels, menu buttons and
 * playback) and the small data classes they carry. Each attribute lives in a backing field with a
 * default: every has flag starts true, strings start empty, lists and the dictionary start empty,
 * and numbers start at zero. Setters assign without any checks. Each command method looks at its
 * matching on-handler delegate. If the delegate is null it returns
 * DriverEntityCommandResult.Failure; otherwise it calls the delegate and returns null, except
 * canBridge and createBridge, which return what the handler gives back. The owning code has to
 * assign the handlers before commands arrive. No command method writes an attribute field, and
 * only SOLNOTECMediaChannel raises change notifications, for current and name.
 */
using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// Tags the class with the key "mediaBridging", the same name the summary block after the class
    /// gives as its entity type. The data classes below use keys of the form "mediaBridging:Name".
    /// </summary>
    [SOLNOTECApi("mediaBridging")]
    public class SOLNOTECMediaBridging
    {
        public SOLNOTECMediaBridging() { }
        /// <summary>
        /// Every has flag in this class starts true and is only stored. No command method reads it,
        /// so a flag left true does not stop that command from returning Failure when its handler
        /// is null.
        /// </summary>
        bool _hasBridgeableOutputSets = true;
        public bool hasBridgeableOutputSets
        {
            get { return _hasBridgeableOutputSets; }
            set
            {
                _hasBridgeableOutputSets = value;
            }
        }
        /// <summary>
        /// Starts as an empty list, so readers get zero output sets rather than null until the
        /// setter replaces the whole list. The setter stores whatever it is given, null included.
        /// </summary>
        List<SOLNOTECMediaBridgingBridgeableOutputSet> _bridgeableOutputSets = new List<SOLNOTECMediaBridgingBridgeableOutputSet>();
        public List<SOLNOTECMediaBridgingBridgeableOutputSet> bridgeableOutputSets
        {
            get { return _bridgeableOutputSets; }
            set
            {
                _bridgeableOutputSets = value;
            }
        }
        bool _hasBridges = true;
        public bool hasBridges
        {
            get { return _hasBridges; }
            set
            {
                _hasBridges = value;
            }
        }
        /// <summary>
        /// Bridges keyed by string. SOLNOTECMediaBridgingBridge holds no id of its own, so the key
        /// is the only identifier for a bridge here. createBridge and deleteBridge never add or
        /// remove entries, so any change to this dictionary has to come from the handlers or other
        /// owning code.
        /// </summary>
        Dictionary<string, SOLNOTECMediaBridgingBridge> _bridges = new Dictionary<string, SOLNOTECMediaBridgingBridge>();
        public Dictionary<string, SOLNOTECMediaBridgingBridge> bridges
        {
            get { return _bridges; }
            set
            {
                _bridges = value;
            }
        }
        bool _hasCompatibilityIds = true;
        public bool hasCompatibilityIds
        {
            get { return _hasCompatibilityIds; }
            set
            {
                _hasCompatibilityIds = value;
            }
        }
        /// <summary>
        /// Empty at construction. canBridge and createBridge take their own compatibilityIds
        /// argument and never read this list, so the two are not compared here.
        /// </summary>
        List<string> _compatibilityIds = new List<string>();
        public List<string> compatibilityIds
        {
            get { return _compatibilityIds; }
            set
            {
                _compatibilityIds = value;
            }
        }
        bool _hasMaximumNumberOfBridges = true;
        public bool hasMaximumNumberOfBridges
        {
            get { return _hasMaximumNumberOfBridges; }
            set
            {
                _hasMaximumNumberOfBridges = value;
            }
        }
        /// <summary>
        /// Has no initializer, so it is 0 while hasMaximumNumberOfBridges is already true. Nothing
        /// in this class compares the size of bridges against it, createBridge included.
        /// </summary>
        long _maximumNumberOfBridges;
        public long maximumNumberOfBridges
        {
            get { return _maximumNumberOfBridges; }
            set
            {
                _maximumNumberOfBridges = value;
            }
        }
        /// <summary>
        /// Handler for addToBridge. It receives the bridge id and an output object built from the
        /// client id and output-set id. While it is null, addToBridge reports Failure.
        /// </summary>
        public Action<string, SOLNOTECMediaBridgingBridgeOutput> onAddToBridge;
        bool _hasAddToBridge = true;
        public bool hasAddToBridge
        {
            get { return _hasAddToBridge; }
            set
            {
                _hasAddToBridge = value;
            }
        }
        /// <summary>
        /// Handler for canBridge. It gets the requested compatibility ids and the participant
        /// count, and its bool becomes the command result.
        /// </summary>
        public Func<List<string>, long, bool> onCanBridge;
        bool _hasCanBridge = true;
        public bool hasCanBridge
        {
            get { return _hasCanBridge; }
            set
            {
                _hasCanBridge = value;
            }
        }
        /// <summary>
        /// Handler for createBridge. The string it returns is passed back unchanged as the command
        /// result.
        /// </summary>
        public Func<List<string>, string> onCreateBridge;
        bool _hasCreateBridge = true;
        public bool hasCreateBridge
        {
            get { return _hasCreateBridge; }
            set
            {
                _hasCreateBridge = value;
            }
        }
        /// <summary>
        /// Handler for deleteBridge, given only the bridge id. deleteBridge returns null after it
        /// runs, whatever the handler did with the dictionary.
        /// </summary>
        public Action<string> onDeleteBridge;
        bool _hasDeleteBridge = true;
        public bool hasDeleteBridge
        {
            get { return _hasDeleteBridge; }
            set
            {
                _hasDeleteBridge = value;
            }
        }
        /// <summary>
        /// Handler for removeFromBridge. The output it receives has OutputNodeId left at its empty
        /// default, because removeFromBridge has no output-set id to fill in.
        /// </summary>
        public Action<string, SOLNOTECMediaBridgingBridgeOutput> onRemoveFromBridge;
        bool _hasRemoveFromBridge = true;
        public bool hasRemoveFromBridge
        {
            get { return _hasRemoveFromBridge; }
            set
            {
                _hasRemoveFromBridge = value;
            }
        }
        /// <summary>
        /// Wraps clientId into OutputOwnerId and outputSetId into OutputNodeId of a new output
        /// before calling the handler. With no handler it returns Failure and calls nothing;
        /// otherwise it returns null once the handler returns. An exception thrown by the handler
        /// passes straight out to the caller.
        /// </summary>
        public object addToBridge(string bridgeId, string clientId, string outputSetId) { if (onAddToBridge == null) return DriverEntityCommandResult.Failure; onAddToBridge(bridgeId, new SOLNOTECMediaBridgingBridgeOutput { OutputOwnerId = clientId, OutputNodeId = outputSetId }); return null; }
        /// <summary>
        /// Unlike the void commands, the result is the handler's bool boxed as object, so a caller
        /// can see three outcomes: Failure, boxed true or boxed false. For example,
        /// canBridge(["x"], 3) with a handler that returns false yields false, not Failure.
        /// </summary>
        public object canBridge(List<string> compatibilityIds, long numberOfParticipantsRequired) { if (onCanBridge == null) return DriverEntityCommandResult.Failure; return onCanBridge(compatibilityIds, numberOfParticipantsRequired); }
        /// <summary>
        /// Returns whatever string the handler yields. A handler returning null gives the same null
        /// that the void commands return on success.
        /// </summary>
        public object createBridge(List<string> compatibilityIds) { if (onCreateBridge == null) return DriverEntityCommandResult.Failure; return onCreateBridge(compatibilityIds); }
        /// <summary>
        /// Returns Failure without a handler; otherwise it forwards the id unchecked, so an unknown
        /// id reaches the handler as given.
        /// </summary>
        public object deleteBridge(string bridgeId) { if (onDeleteBridge == null) return DriverEntityCommandResult.Failure; onDeleteBridge(bridgeId); return null; }
        /// <summary>
        /// Only OutputOwnerId is filled, so the handler can tell outputs apart only by client id;
        /// OutputNodeId arrives as string.Empty.
        /// </summary>
        public object removeFromBridge(string bridgeId, string clientId) { if (onRemoveFromBridge == null) return DriverEntityCommandResult.Failure; onRemoveFromBridge(bridgeId, new SOLNOTECMediaBridgingBridgeOutput { OutputOwnerId = clientId }); return null; }
    }

    ///// <summary>
    /// Tags: mediaBridging entityType
    /// Attribute tags: bridgeableOutputSets, bridges, compatibilityIds, maximumNumberOfBridges
    /// Command tags: addToBridge, canBridge, createBridge, deleteBridge, removeFromBridge
    /// </summary>

    [SOLNOTECApi("mediaBridging:Bridge")]
    public class SOLNOTECMediaBridgingBridge
    {
        public SOLNOTECMediaBridgingBridge() { }
        /// <summary>
        /// Outputs joined in this bridge, each an owner and node id pair. The list is empty at
        /// construction and is replaced whole by the setter.
        /// </summary>
        List<SOLNOTECMediaBridgingBridgeOutput> _Outputs = new List<SOLNOTECMediaBridgingBridgeOutput>();
        public List<SOLNOTECMediaBridgingBridgeOutput> Outputs
        {
            get { return _Outputs; }
            set
            {
                _Outputs = value;
            }
        }
    }

    ///// <summary>
    /// Tags: mediaBridging:Bridge dataType
    /// </summary>

    [SOLNOTECApi("mediaBridging:BridgeOutput")]
    public class SOLNOTECMediaBridgingBridgeOutput
    {
        public SOLNOTECMediaBridgingBridgeOutput() { }
        /// <summary>
        /// Both ids default to string.Empty rather than null. That empty value is what the node id
        /// keeps when removeFromBridge builds an output.
        /// </summary>
        string _OutputOwnerId = string.Empty;
        public string OutputOwnerId
        {
            get { return _OutputOwnerId; }
            set
            {
                _OutputOwnerId = value;
            }
        }
        string _OutputNodeId = string.Empty;
        public string OutputNodeId
        {
            get { return _OutputNodeId; }
            set
            {
                _OutputNodeId = value;
            }
        }
    }

    ///// <summary>
    /// Tags: mediaBridging:BridgeOutput dataType
    /// </summary>

    [SOLNOTECApi("mediaBridging:BridgeableOutputSet")]
    public class SOLNOTECMediaBridgingBridgeableOutputSet
    {
        public SOLNOTECMediaBridgingBridgeableOutputSet() { }
        /// <summary>
        /// Outputs offered together as one set, using the same element type as a bridge's Outputs.
        /// </summary>
        List<SOLNOTECMediaBridgingBridgeOutput> _Outputs = new List<SOLNOTECMediaBridgingBridgeOutput>();
        public List<SOLNOTECMediaBridgingBridgeOutput> Outputs
        {
            get { return _Outputs; }
            set
            {
                _Outputs = value;
            }
        }
        /// <summary>
        /// Has no initializer, so it is false unless assigned.
        /// </summary>
        bool _CanBridgeRequired;
        public bool CanBridgeRequired
        {
            get { return _CanBridgeRequired; }
            set
            {
                _CanBridgeRequired = value;
            }
        }
    }

    ///// <summary>
    /// Tags: mediaBridging:BridgeableOutputSet dataType
    /// </summary>

    [SOLNOTECApi("mediaChannel")]
    public class SOLNOTECMediaChannel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only by the current and name setters; has flags and handlers change without
        /// notice.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public SOLNOTECMediaChannel() { }
        bool _hasCurrent = true;
        public bool hasCurrent
        {
            get { return _hasCurrent; }
            set
            {
                _hasCurrent = value;
            }
        }
        string _current = string.Empty;
        public string current
        {
            get { return _current; }
            set
            {
                _current = value;
                // Fires on every assignment, even when the new value equals the old one, and the
                // null-conditional call does nothing when there are no subscribers. The property
                // name is passed as a string literal, so renaming the property without changing
                // the literal leaves listeners matching on the old name.
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("current"));
            }
        }
        bool _hasName = true;
        public bool hasName
        {
            get { return _hasName; }
            set
            {
                _hasName = value;
            }
        }
        string _name = string.Empty;
        public string name
        {
            get { return _name; }
            set
            {
                _name = value;
                // Follows the same pattern as current, with the literal "name".
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("name"));
            }
        }
        /// <summary>
        /// Handler for down. down, last and up each always pass SOLNOTECCommandFunction.press, so
        /// their handlers never receive another function value from these methods.
        /// </summary>
        public Action<SOLNOTECCommandFunction> onDown;
        bool _hasDown = true;
        public bool hasDown
        {
            get { return _hasDown; }
            set
            {
                _hasDown = value;
            }
        }
        public Action<SOLNOTECCommandFunction> onLast;
        bool _hasLast = true;
        public bool hasLast
        {
            get { return _hasLast; }
            set
            {
                _hasLast = value;
            }
        }
        /// <summary>
        /// Handler for set, taking the channel string, channel number and channel source exactly as
        /// the caller supplied them.
        /// </summary>
        public Action<string, long, string> onSet;
        bool _hasSet = true;
        public bool hasSet
        {
            get { return _hasSet; }
            set
            {
                _hasSet = value;
            }
        }
        public Action<SOLNOTECCommandFunction> onUp;
        bool _hasUp = true;
        public bool hasUp
        {
            get { return _hasUp; }
            set
            {
                _hasUp = value;
            }
        }
        public object down() { if (onDown == null) return DriverEntityCommandResult.Failure; onDown(SOLNOTECCommandFunction.press); return null; }
        public object last() { if (onLast == null) return DriverEntityCommandResult.Failure; onLast(SOLNOTECCommandFunction.press); return null; }
        /// <summary>
        /// Forwards all three arguments untouched, with no parsing or range check. current is not
        /// written here, so it changes only when the handler or other code assigns it.
        /// </summary>
        public object set(string channel, long channelNumber, string channelSource) { if (onSet == null) return DriverEntityCommandResult.Failure; onSet(channel, channelNumber, channelSource); return null; }
        public object up() { if (onUp == null) return DriverEntityCommandResult.Failure; onUp(SOLNOTECCommandFunction.press); return null; }
    }

    ///// <summary>
    /// Tags: mediaChannel entityType
    /// Attribute tags: current, name
    /// Command tags: down, last, set, up
    /// </summary>

    [SOLNOTECApi("mediaMenuButton")]
    public class SOLNOTECMediaMenuButton
    {
        public SOLNOTECMediaMenuButton() { }
        /// <summary>
        /// Plain auto-properties that default to false, unlike the has flags below, which start
        /// true. No method in this class reads either.
        /// </summary>
        public bool isDisabled { get; set; }
        public bool isActive { get; set; }
        bool _hasAudio = true;
        public bool hasAudio
        {
            get { return _hasAudio; }
            set
            {
                _hasAudio = value;
            }
        }
        bool _hasColorButtonBlue = true;
        public bool hasColorButtonBlue
        {
            get { return _hasColorButtonBlue; }
            set
            {
                _hasColorButtonBlue = value;
            }
        }
        bool _hasColorButtonGreen = true;
        public bool hasColorButtonGreen
        {
            get { return _hasColorButtonGreen; }
            set
            {
                _hasColorButtonGreen = value;
            }
        }
        bool _hasColorButtonRed = true;
        public bool hasColorButtonRed
        {
            get { return _hasColorButtonRed; }
            set
            {
                _hasColorButtonRed = value;
            }
        }
        bool _hasColorButtonYellow = true;
        public bool hasColorButtonYellow
        {
            get { return _hasColorButtonYellow; }
            set
            {
                _hasColorButtonYellow = value;
            }
        }
        bool _hasGuide = true;
        public bool hasGuide
        {
            get { return _hasGuide; }
            set
            {
                _hasGuide = value;
            }
        }
        bool _hasLetterButtonA = true;
        public bool hasLetterButtonA
        {
            get { return _hasLetterButtonA; }
            set
            {
                _hasLetterButtonA = value;
            }
        }
        bool _hasLetterButtonB = true;
        public bool hasLetterButtonB
        {
            get { return _hasLetterButtonB; }
            set
            {
                _hasLetterButtonB = value;
            }
        }
        bool _hasLetterButtonC = true;
        public bool hasLetterButtonC
        {
            get { return _hasLetterButtonC; }
            set
            {
                _hasLetterButtonC = value;
            }
        }
        bool _hasLetterButtonD = true;
        public bool hasLetterButtonD
        {
            get { return _hasLetterButtonD; }
            set
            {
                _hasLetterButtonD = value;
            }
        }
        bool _hasOnDemand = true;
        public bool hasOnDemand
        {
            get { return _hasOnDemand; }
            set
            {
                _hasOnDemand = value;
            }
        }
        bool _hasSubtitle = true;
        public bool hasSubtitle
        {
            get { return _hasSubtitle; }
            set
            {
                _hasSubtitle = value;
            }
        }
        bool _hasVideo = true;
        public bool hasVideo
        {
            get { return _hasVideo; }
            set
            {
                _hasVideo = value;
            }
        }
        /// <summary>
        /// One handler per button command, and each method calls only its own handler. The handler
        /// for the onDemand command is named onOnDemand, so the method onDemand() and the field
        /// onOnDemand are different members.
        /// </summary>
        public Action<SOLNOTECCommandFunction> onAudio;
        public Action<SOLNOTECCommandFunction> onColorButtonBlue;
        public Action<SOLNOTECCommandFunction> onColorButtonGreen;
        public Action<SOLNOTECCommandFunction> onColorButtonRed;
        public Action<SOLNOTECCommandFunction> onColorButtonYellow;
        public Action<SOLNOTECCommandFunction> onGuide;
        public Action<SOLNOTECCommandFunction> onLetterButtonA;
        public Action<SOLNOTECCommandFunction> onLetterButtonB;
        public Action<SOLNOTECCommandFunction> onLetterButtonC;
        public Action<SOLNOTECCommandFunction> onLetterButtonD;
        public Action<SOLNOTECCommandFunction> onOnDemand;
        public Action<SOLNOTECCommandFunction> onSubtitle;
        public Action<SOLNOTECCommandFunction> onVideo;
        /// <summary>
        /// Every command in this class has one shape. It returns Failure if the handler is null;
        /// otherwise it makes a single call with SOLNOTECCommandFunction.press and returns null.
        /// </summary>
        public object audio() { if (onAudio == null) return DriverEntityCommandResult.Failure; onAudio(SOLNOTECCommandFunction.press); return null; }
        public object colorButtonBlue() { if (onColorButtonBlue == null) return DriverEntityCommandResult.Failure; onColorButtonBlue(SOLNOTECCommandFunction.press); return null; }
        public object colorButtonGreen() { if (onColorButtonGreen == null) return DriverEntityCommandResult.Failure; onColorButtonGreen(SOLNOTECCommandFunction.press); return null; }
        public object colorButtonRed() { if (onColorButtonRed == null) return DriverEntityCommandResult.Failure; onColorButtonRed(SOLNOTECCommandFunction.press); return null; }
        public object colorButtonYellow() { if (onColorButtonYellow == null) return DriverEntityCommandResult.Failure; onColorButtonYellow(SOLNOTECCommandFunction.press); return null; }
        public object guide() { if (onGuide == null) return DriverEntityCommandResult.Failure; onGuide(SOLNOTECCommandFunction.press); return null; }
        public object letterButtonA() { if (onLetterButtonA == null) return DriverEntityCommandResult.Failure; onLetterButtonA(SOLNOTECCommandFunction.press); return null; }
        public object letterButtonB() { if (onLetterButtonB == null) return DriverEntityCommandResult.Failure; onLetterButtonB(SOLNOTECCommandFunction.press); return null; }
        public object letterButtonC() { if (onLetterButtonC == null) return DriverEntityCommandResult.Failure; onLetterButtonC(SOLNOTECCommandFunction.press); return null; }
        public object letterButtonD() { if (onLetterButtonD == null) return DriverEntityCommandResult.Failure; onLetterButtonD(SOLNOTECCommandFunction.press); return null; }
        /// <summary>
        /// Calls the field onOnDemand. The method's own name is the command name, not a handler.
        /// </summary>
        public object onDemand() { if (onOnDemand == null) return DriverEntityCommandResult.Failure; onOnDemand(SOLNOTECCommandFunction.press); return null; }
        public object subtitle() { if (onSubtitle == null) return DriverEntityCommandResult.Failure; onSubtitle(SOLNOTECCommandFunction.press); return null; }
        public object video() { if (onVideo == null) return DriverEntityCommandResult.Failure; onVideo(SOLNOTECCommandFunction.press); return null; }
    }

    ///// <summary>
    /// Tags: mediaMenuButton entityType
    /// Command tags: audio, colorButtonBlue, colorButtonGreen, colorButtonRed, colorButtonYellow, guide, letterButtonA, letterButtonB, letterButtonC, letterButtonD, onDemand, subtitle, video
    /// </summary>

    [SOLNOTECApi("mediaPlayback")]
    public partial class SOLNOTECMediaPlayback
    {
        /// <summary>
        /// The constructor sets nothing, so chapterPosition, contentInfo and position stay null
        /// until assigned even though their has flags are already true.
        /// </summary>
        public SOLNOTECMediaPlayback() { }
        bool _hasChapterPosition = true;
        public bool hasChapterPosition
        {
            get { return _hasChapterPosition; }
            set
            {
                _hasChapterPosition = value;
            }
        }
        /// <summary>
        /// Holds a reference, so changing Elapsed or Duration on the assigned object shows through
        /// this property without the setter being called.
        /// </summary>
        SOLNOTECMediaPlaybackPlaybackPosition _chapterPosition;
        public SOLNOTECMediaPlaybackPlaybackPosition chapterPosition
        {
            get { return _chapterPosition; }
            set
            {
                _chapterPosition = value;
            }
        }
        bool _hasContentInfo = true;
        public bool hasContentInfo
        {
            get { return _hasContentInfo; }
            set
            {
                _hasContentInfo = value;
            }
        }
        /// <summary>
        /// Null until assigned, so reading Title or other members through it needs a null check
        /// first.
        /// </summary>
        SOLNOTECMediaPlaybackContentInfo _contentInfo;
        public SOLNOTECMediaPlaybackContentInfo contentInfo
        {
            get { return _contentInfo; }
            set
            {
                _contentInfo = value;
            }
        }
        bool _hasPosition = true;
        public bool hasPosition
        {
            get { return _hasPosition; }
            set
            {
                _hasPosition = value;
            }
        }
        SOLNOTECMediaPlaybackPlaybackPosition _position;
        public SOLNOTECMediaPlaybackPlaybackPosition position
        {
            get { return _position; }
            set
            {
                _position = value;
            }
        }
        bool _hasRepeatMode = true;
        public bool hasRepeatMode
        {
            get { return _hasRepeatMode; }
            set
            {
                _hasRepeatMode = value;
            }
        }
        SOLNOTECMediaPlaybackRepeatMode _repeatMode;
        public SOLNOTECMediaPlaybackRepeatMode repeatMode
        {
            get { return _repeatMode; }
            set
            {
                _repeatMode = value;
            }
        }
        bool _hasShuffleMode = true;
        public bool hasShuffleMode
        {
            get { return _hasShuffleMode; }
            set
            {
                _hasShuffleMode = value;
            }
        }
        /// <summary>
        /// A free string that defaults to empty; nothing ties it to the entries of
        /// supportedShuffleModes.
        /// </summary>
        string _shuffleMode = string.Empty;
        public string shuffleMode
        {
            get { return _shuffleMode; }
            set
            {
                _shuffleMode = value;
            }
        }
        bool _hasStatus = true;
        public bool hasStatus
        {
            get { return _hasStatus; }
            set
            {
                _hasStatus = value;
            }
        }
        SOLNOTECMediaPlaybackPlaybackStatus _status;
        public SOLNOTECMediaPlaybackPlaybackStatus status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// The only playback attribute without a has flag; it starts as an empty list.
        /// </summary>
        List<string> _supportedShuffleModes = new List<string>();
        public List<string> supportedShuffleModes
        {
            get { return _supportedShuffleModes; }
            set
            {
                _supportedShuffleModes = value;
            }
        }
        /// <summary>
        /// Has flags for the commands below. All start true, and no command method reads them.
        /// </summary>
        bool _hasEject = true;
        public bool hasEject
        {
            get { return _hasEject; }
            set
            {
                _hasEject = value;
            }
        }
        bool _hasFavorite = true;
        public bool hasFavorite
        {
            get { return _hasFavorite; }
            set
            {
                _hasFavorite = value;
            }
        }
        bool _hasFirst = true;
        public bool hasFirst
        {
            get { return _hasFirst; }
            set
            {
                _hasFirst = value;
            }
        }
        bool _hasForwardScan = true;
        public bool hasForwardScan
        {
            get { return _hasForwardScan; }
            set
            {
                _hasForwardScan = value;
            }
        }
        bool _hasForwardSkip = true;
        public bool hasForwardSkip
        {
            get { return _hasForwardSkip; }
            set
            {
                _hasForwardSkip = value;
            }
        }
        bool _hasLast = true;
        public bool hasLast
        {
            get { return _hasLast; }
            set
            {
                _hasLast = value;
            }
        }
        bool _hasLive = true;
        public bool hasLive
        {
            get { return _hasLive; }
            set
            {
                _hasLive = value;
            }
        }
        bool _hasNext = true;
        public bool hasNext
        {
            get { return _hasNext; }
            set
            {
                _hasNext = value;
            }
        }
        bool _hasNextDisc = true;
        public bool hasNextDisc
        {
            get { return _hasNextDisc; }
            set
            {
                _hasNextDisc = value;
            }
        }
        bool _hasPause = true;
        public bool hasPause
        {
            get { return _hasPause; }
            set
            {
                _hasPause = value;
            }
        }
        bool _hasPlay = true;
        public bool hasPlay
        {
            get { return _hasPlay; }
            set
            {
                _hasPlay = value;
            }
        }
        bool _hasPrevious = true;
        public bool hasPrevious
        {
            get { return _hasPrevious; }
            set
            {
                _hasPrevious = value;
            }
        }
        bool _hasPreviousDisc = true;
        public bool hasPreviousDisc
        {
            get { return _hasPreviousDisc; }
            set
            {
                _hasPreviousDisc = value;
            }
        }
        bool _hasRecord = true;
        public bool hasRecord
        {
            get { return _hasRecord; }
            set
            {
                _hasRecord = value;
            }
        }
        bool _hasRepeat = true;
        public bool hasRepeat
        {
            get { return _hasRepeat; }
            set
            {
                _hasRepeat = value;
            }
        }
        bool _hasReplay = true;
        public bool hasReplay
        {
            get { return _hasReplay; }
            set
            {
                _hasReplay = value;
            }
        }
        bool _hasReverseScan = true;
        public bool hasReverseScan
        {
            get { return _hasReverseScan; }
            set
            {
                _hasReverseScan = value;
            }
        }
        bool _hasReverseSkip = true;
        public bool hasReverseSkip
        {
            get { return _hasReverseSkip; }
            set
            {
                _hasReverseSkip = value;
            }
        }
        bool _hasSelectItem = true;
        public bool hasSelectItem
        {
            get { return _hasSelectItem; }
            set
            {
                _hasSelectItem = value;
            }
        }
        bool _hasSetRepeatMode = true;
        public bool hasSetRepeatMode
        {
            get { return _hasSetRepeatMode; }
            set
            {
                _hasSetRepeatMode = value;
            }
        }
        bool _hasSetShuffleMode = true;
        public bool hasSetShuffleMode
        {
            get { return _hasSetShuffleMode; }
            set
            {
                _hasSetShuffleMode = value;
            }
        }
        bool _hasShuffle = true;
        public bool hasShuffle
        {
            get { return _hasShuffle; }
            set
            {
                _hasShuffle = value;
            }
        }
        bool _hasSpeedSlow = true;
        public bool hasSpeedSlow
        {
            get { return _hasSpeedSlow; }
            set
            {
                _hasSpeedSlow = value;
            }
        }
        bool _hasStop = true;
        public bool hasStop
        {
            get { return _hasStop; }
            set
            {
                _hasStop = value;
            }
        }
        bool _hasTogglePlayPause = true;
        public bool hasTogglePlayPause
        {
            get { return _hasTogglePlayPause; }
            set
            {
                _hasTogglePlayPause = value;
            }
        }
        bool _hasUserFeedbackNegative = true;
        public bool hasUserFeedbackNegative
        {
            get { return _hasUserFeedbackNegative; }
            set
            {
                _hasUserFeedbackNegative = value;
            }
        }
        bool _hasUserFeedbackPositive = true;
        public bool hasUserFeedbackPositive
        {
            get { return _hasUserFeedbackPositive; }
            set
            {
                _hasUserFeedbackPositive = value;
            }
        }
        /// <summary>
        /// Handlers for the press-style commands; each matching method passes
        /// SOLNOTECCommandFunction.press and nothing else.
        /// </summary>
        public Action<SOLNOTECCommandFunction> onEject;
        public Action<SOLNOTECCommandFunction> onFavorite;
        public Action<SOLNOTECCommandFunction> onFirst;
        public Action<SOLNOTECCommandFunction> onForwardScan;
        public Action<SOLNOTECCommandFunction> onForwardSkip;
        public Action<SOLNOTECCommandFunction> onLast;
        public Action<SOLNOTECCommandFunction> onLive;
        public Action<SOLNOTECCommandFunction> onNext;
        public Action<SOLNOTECCommandFunction> onNextDisc;
        public Action<SOLNOTECCommandFunction> onPause;
        public Action<SOLNOTECCommandFunction> onPlay;
        public Action<SOLNOTECCommandFunction> onPrevious;
        public Action<SOLNOTECCommandFunction> onPreviousDisc;
        public Action<SOLNOTECCommandFunction> onRecord;
        public Action<SOLNOTECCommandFunction> onRepeat;
        public Action<SOLNOTECCommandFunction> onReplay;
        public Action<SOLNOTECCommandFunction> onReverseScan;
        public Action<SOLNOTECCommandFunction> onReverseSkip;
        /// <summary>
        /// onSelectItem, onSetRepeatMode and onSetShuffleMode are the only playback handlers that
        /// take values from the caller instead of a fixed press value.
        /// </summary>
        public Action<long> onSelectItem;
        public Action<SOLNOTECMediaPlaybackRepeatMode, string> onSetRepeatMode;
        public Action<string, string> onSetShuffleMode;
        public Action<SOLNOTECCommandFunction> onShuffle;
        public Action<SOLNOTECCommandFunction> onSpeedSlow;
        public Action<SOLNOTECCommandFunction> onStop;
        public Action<SOLNOTECCommandFunction> onTogglePlayPause;
        public Action<SOLNOTECCommandFunction> onUserFeedbackNegative;
        public Action<SOLNOTECCommandFunction> onUserFeedbackPositive;
        /// <summary>
        /// Like every playback command, this returns Failure when its handler is null and null
        /// after calling it. None of these methods update status, position or any other attribute,
        /// so that feedback has to be assigned separately.
        /// </summary>
        public object eject() { if (onEject == null) return DriverEntityCommandResult.Failure; onEject(SOLNOTECCommandFunction.press); return null; }
        public object favorite() { if (onFavorite == null) return DriverEntityCommandResult.Failure; onFavorite(SOLNOTECCommandFunction.press); return null; }
        public object first() { if (onFirst == null) return DriverEntityCommandResult.Failure; onFirst(SOLNOTECCommandFunction.press); return null; }
        public object forwardScan() { if (onForwardScan == null) return DriverEntityCommandResult.Failure; onForwardScan(SOLNOTECCommandFunction.press); return null; }
        public object forwardSkip() { if (onForwardSkip == null) return DriverEntityCommandResult.Failure; onForwardSkip(SOLNOTECCommandFunction.press); return null; }
        public object last() { if (onLast == null) return DriverEntityCommandResult.Failure; onLast(SOLNOTECCommandFunction.press); return null; }
        public object live() { if (onLive == null) return DriverEntityCommandResult.Failure; onLive(SOLNOTECCommandFunction.press); return null; }
        public object next() { if (onNext == null) return DriverEntityCommandResult.Failure; onNext(SOLNOTECCommandFunction.press); return null; }
        public object nextDisc() { if (onNextDisc == null) return DriverEntityCommandResult.Failure; onNextDisc(SOLNOTECCommandFunction.press); return null; }
        public object pause() { if (onPause == null) return DriverEntityCommandResult.Failure; onPause(SOLNOTECCommandFunction.press); return null; }
        public object play() { if (onPlay == null) return DriverEntityCommandResult.Failure; onPlay(SOLNOTECCommandFunction.press); return null; }
        public object previous() { if (onPrevious == null) return DriverEntityCommandResult.Failure; onPrevious(SOLNOTECCommandFunction.press); return null; }
        public object previousDisc() { if (onPreviousDisc == null) return DriverEntityCommandResult.Failure; onPreviousDisc(SOLNOTECCommandFunction.press); return null; }
        public object record() { if (onRecord == null) return DriverEntityCommandResult.Failure; onRecord(SOLNOTECCommandFunction.press); return null; }
        public object repeat() { if (onRepeat == null) return DriverEntityCommandResult.Failure; onRepeat(SOLNOTECCommandFunction.press); return null; }
        public object replay() { if (onReplay == null) return DriverEntityCommandResult.Failure; onReplay(SOLNOTECCommandFunction.press); return null; }
        public object reverseScan() { if (onReverseScan == null) return DriverEntityCommandResult.Failure; onReverseScan(SOLNOTECCommandFunction.press); return null; }
        public object reverseSkip() { if (onReverseSkip == null) return DriverEntityCommandResult.Failure; onReverseSkip(SOLNOTECCommandFunction.press); return null; }
        /// <summary>
        /// The index is passed through without a range check, so negative or out-of-range values
        /// reach the handler as given.
        /// </summary>
        public object selectItem(long index) { if (onSelectItem == null) return DriverEntityCommandResult.Failure; onSelectItem(index); return null; }
        /// <summary>
        /// The requested mode and source are forwarded as given. The repeatMode property is not set
        /// here, so it changes only if the handler or other code assigns it.
        /// </summary>
        public object setRepeatMode(SOLNOTECMediaPlaybackRepeatMode repeatMode, string source) { if (onSetRepeatMode == null) return DriverEntityCommandResult.Failure; onSetRepeatMode(repeatMode, source); return null; }
        /// <summary>
        /// Any check of shuffleMode against supportedShuffleModes is left to the handler, and the
        /// shuffleMode property is not written here.
        /// </summary>
        public object setShuffleMode(string shuffleMode, string source) { if (onSetShuffleMode == null) return DriverEntityCommandResult.Failure; onSetShuffleMode(shuffleMode, source); return null; }
        public object shuffle() { if (onShuffle == null) return DriverEntityCommandResult.Failure; onShuffle(SOLNOTECCommandFunction.press); return null; }
        public object speedSlow() { if (onSpeedSlow == null) return DriverEntityCommandResult.Failure; onSpeedSlow(SOLNOTECCommandFunction.press); return null; }
        public object stop() { if (onStop == null) return DriverEntityCommandResult.Failure; onStop(SOLNOTECCommandFunction.press); return null; }
        public object togglePlayPause() { if (onTogglePlayPause == null) return DriverEntityCommandResult.Failure; onTogglePlayPause(SOLNOTECCommandFunction.press); return null; }
        public object userFeedbackNegative() { if (onUserFeedbackNegative == null) return DriverEntityCommandResult.Failure; onUserFeedbackNegative(SOLNOTECCommandFunction.press); return null; }
        public object userFeedbackPositive() { if (onUserFeedbackPositive == null) return DriverEntityCommandResult.Failure; onUserFeedbackPositive(SOLNOTECCommandFunction.press); return null; }
    }

    ///// <summary>
    /// Tags: mediaPlayback entityType
    /// Attribute tags: chapterPosition, contentInfo, position, repeatMode, shuffleMode, status, supportedShuffleModes
    /// Command tags: eject, favorite, first, forwardScan, forwardSkip, last, live, next, nextDisc, pause, play, previous, previousDisc, record, repeat, replay, reverseScan, reverseSkip, selectItem, setRepeatMode, setShuffleMode, shuffle, speedSlow, stop, togglePlayPause, userFeedbackNegative, userFeedbackPositive
    /// </summary>

    [SOLNOTECApi("mediaPlayback:ContentInfo")]
    public class SOLNOTECMediaPlaybackContentInfo
    {
        /// <summary>
        /// Describes the current item. Every string defaults to empty, the counts and Rating to 0,
        /// and both image lists to empty lists.
        /// </summary>
        public SOLNOTECMediaPlaybackContentInfo() { }
        string _Title = string.Empty;
        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
            }
        }
        string _Description = string.Empty;
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
            }
        }
        string _Artist = string.Empty;
        public string Artist
        {
            get { return _Artist; }
            set
            {
                _Artist = value;
            }
        }
        string _Album = string.Empty;
        public string Album
        {
            get { return _Album; }
            set
            {
                _Album = value;
            }
        }
        string _Chapter = string.Empty;
        public string Chapter
        {
            get { return _Chapter; }
            set
            {
                _Chapter = value;
            }
        }
        /// <summary>
        /// Number, TotalCount and Part are plain longs with no relation enforced between them, so
        /// for example Number 5 with TotalCount 3 is stored as given.
        /// </summary>
        long _Number;
        public long Number
        {
            get { return _Number; }
            set
            {
                _Number = value;
            }
        }
        long _TotalCount;
        public long TotalCount
        {
            get { return _TotalCount; }
            set
            {
                _TotalCount = value;
            }
        }
        long _Part;
        public long Part
        {
            get { return _Part; }
            set
            {
                _Part = value;
            }
        }
        string _Feed = string.Empty;
        public string Feed
        {
            get { return _Feed; }
            set
            {
                _Feed = value;
            }
        }
        /// <summary>
        /// Images and ArtistImages are separate lists of SOLNOTECIcon, both empty at construction
        /// and replaced whole by their setters.
        /// </summary>
        List<SOLNOTECIcon> _Images = new List<SOLNOTECIcon>();
        public List<SOLNOTECIcon> Images
        {
            get { return _Images; }
            set
            {
                _Images = value;
            }
        }
        List<SOLNOTECIcon> _ArtistImages = new List<SOLNOTECIcon>();
        public List<SOLNOTECIcon> ArtistImages
        {
            get { return _ArtistImages; }
            set
            {
                _ArtistImages = value;
            }
        }
        /// <summary>
        /// Rating is not checked against RatingRange or RatingType; the three are stored
        /// independently.
        /// </summary>
        double _Rating;
        public double Rating
        {
            get { return _Rating; }
            set
            {
                _Rating = value;
            }
        }
        SOLNOTECRange _RatingRange;
        public SOLNOTECRange RatingRange
        {
            get { return _RatingRange; }
            set
            {
                _RatingRange = value;
            }
        }
        SOLNOTECMediaPlaybackRatingType _RatingType;
        public SOLNOTECMediaPlaybackRatingType RatingType
        {
            get { return _RatingType; }
            set
            {
                _RatingType = value;
            }
        }
    }

    ///// <summary>
    /// Tags: mediaPlayback:ContentInfo dataType
    /// Attribute tags: Title, Description, Artist, Album, Chapter, Number, TotalCount, Part, Feed, Images, Rating, RatingRange, RatingType, ArtistImages
    /// </summary>

    [SOLNOTECApi("mediaPlayback:PlaybackPosition")]
    public class SOLNOTECMediaPlaybackPlaybackPosition
    {
        /// <summary>
        /// Holds two long counters that default to 0. The class sets no unit and does not check
        /// that Elapsed stays within Duration.
        /// </summary>
        public SOLNOTECMediaPlaybackPlaybackPosition() { }
        long _Elapsed;
        public long Elapsed
        {
            get { return _Elapsed; }
            set
            {
                _Elapsed = value;
            }
        }
        long _Duration;
        public long Duration
        {
            get { return _Duration; }
            set
            {
                _Duration = value;
            }
        }
    }

    ///// <summary>
    /// Tags: mediaPlayback:PlaybackPosition dataType
    /// </summary>
}
