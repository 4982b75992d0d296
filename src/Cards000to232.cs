/*
 * Declares 233 sealed card classes, Card000 to Card232, that derive from PackCard and each
 * override only the protected Slot getter with a constant. None of them adds a field or a method,
 * so PackCard alone decides how a slot is used. Slot values run one per class from 0 to 232 with
 * no gaps, and each class name holds the same number padded to three digits.
 */
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;
using UnityEngine;
using BepInEx;
using UnboundLib.GameModes;
using UnboundLib.Networking;
using Photon.Pun;
using UnboundLib.Utils;

namespace AbsurdArsenal
{
    /// <summary>
    /// Card000 through Card232 are sealed classes that differ only in the number their Slot
    /// property returns. Everything else about a card is inherited from PackCard. Because the
    /// classes are sealed, no further subclass can override the slot a card was given.
    /// </summary>
    public sealed class Card000 : PackCard
    {
        /// <summary>
        /// Slots start at zero, so this card holds the first position. The number in each class
        /// name is the same value padded with zeros to three digits. This keeps the class order in
        /// the file in step with the slot order.
        /// </summary>
        protected override int Slot { get { return 0; } }
    }
    
    /// <summary>
    /// Each slot value in this file appears exactly once, and the values rise by one per class with
    /// no gaps.
    /// </summary>
    public sealed class Card001 : PackCard
    {
        /// <summary>
        /// The getter returns a constant, so a card's slot is the same for every instance and every
        /// run of this build. Nothing here changes it at runtime.
        /// </summary>
        protected override int Slot { get { return 1; } }
    }

    public sealed class Card002 : PackCard
    {
        /// <summary>
        /// Slot 2 is the third position, because 0 and 1 come first; in general class CardNNN sits
        /// at position NNN + 1 in the run.
        /// </summary>
        protected override int Slot { get { return 2; } }
    }

    public sealed class Card003 : PackCard
    {
        protected override int Slot { get { return 3; } }
    }

    public sealed class Card004 : PackCard
    {
        /// <summary>
        /// The property has only a getter, so no code can assign a slot to this card; the value
        /// changes only by editing this literal.
        /// </summary>
        protected override int Slot { get { return 4; } }
    }

    public sealed class Card005 : PackCard
    {
        protected override int Slot { get { return 5; } }
    }

    public sealed class Card006 : PackCard
    {
        protected override int Slot { get { return 6; } }
    }

    /// <summary>
    /// To find the class for a given slot, pad the number with zeros to three digits: slot 7 is
    /// Card007 and slot 42 is Card042.
    /// </summary>
    public sealed class Card007 : PackCard
    {
        protected override int Slot { get { return 7; } }
    }

    public sealed class Card008 : PackCard
    {
        protected override int Slot { get { return 8; } }
    }

    /// <summary>
    /// Card009 is the last single-digit slot; from Card010 on the numbers take two digits while the
    /// names stay at three.
    /// </summary>
    public sealed class Card009 : PackCard
    {
        protected override int Slot { get { return 9; } }
    }

    public sealed class Card010 : PackCard
    {
        /// <summary>
        /// Writing 010 here would still mean ten, because C# has no octal literals and a leading
        /// zero does not change the value; the padding lives only in the class name.
        /// </summary>
        protected override int Slot { get { return 10; } }
    }

    public sealed class Card011 : PackCard
    {
        protected override int Slot { get { return 11; } }
    }

    /// <summary>
    /// Moving this or any class to another place in the file would not change its slot, because the
    /// value comes from the literal and not from the order of declaration.
    /// </summary>
    public sealed class Card012 : PackCard
    {
        protected override int Slot { get { return 12; } }
    }

    public sealed class Card013 : PackCard
    {
        protected override int Slot { get { return 13; } }
    }

    public sealed class Card014 : PackCard
    {
        protected override int Slot { get { return 14; } }
    }

    public sealed class Card015 : PackCard
    {
        protected override int Slot { get { return 15; } }
    }

    public sealed class Card016 : PackCard
    {
        protected override int Slot { get { return 16; } }
    }

    public sealed class Card017 : PackCard
    {
        protected override int Slot { get { return 17; } }
    }

    public sealed class Card018 : PackCard
    {
        protected override int Slot { get { return 18; } }
    }

    public sealed class Card019 : PackCard
    {
        protected override int Slot { get { return 19; } }
    }

    /// <summary>
    /// Twenty slots, 0 through 19, come before this one, and 212 follow it up to 232 (232 − 20 =
    /// 212).
    /// </summary>
    public sealed class Card020 : PackCard
    {
        protected override int Slot { get { return 20; } }
    }

    public sealed class Card021 : PackCard
    {
        protected override int Slot { get { return 21; } }
    }

    public sealed class Card022 : PackCard
    {
        protected override int Slot { get { return 22; } }
    }

    public sealed class Card023 : PackCard
    {
        protected override int Slot { get { return 23; } }
    }

    public sealed class Card024 : PackCard
    {
        protected override int Slot { get { return 24; } }
    }

    public sealed class Card025 : PackCard
    {
        /// <summary>
        /// Because Slot is protected, code outside PackCard and its subclasses cannot read this
        /// value directly.
        /// </summary>
        protected override int Slot { get { return 25; } }
    }

    public sealed class Card026 : PackCard
    {
        protected override int Slot { get { return 26; } }
    }

    public sealed class Card027 : PackCard
    {
        protected override int Slot { get { return 27; } }
    }

    public sealed class Card028 : PackCard
    {
        protected override int Slot { get { return 28; } }
    }

    public sealed class Card029 : PackCard
    {
        protected override int Slot { get { return 29; } }
    }

    public sealed class Card030 : PackCard
    {
        protected override int Slot { get { return 30; } }
    }

    public sealed class Card031 : PackCard
    {
        protected override int Slot { get { return 31; } }
    }

    public sealed class Card032 : PackCard
    {
        protected override int Slot { get { return 32; } }
    }

    /// <summary>
    /// If two classes returned the same number, nothing in this file would catch it; the once-each
    /// rule holds only because each literal is written to match its class name.
    /// </summary>
    public sealed class Card033 : PackCard
    {
        protected override int Slot { get { return 33; } }
    }

    public sealed class Card034 : PackCard
    {
        protected override int Slot { get { return 34; } }
    }

    public sealed class Card035 : PackCard
    {
        protected override int Slot { get { return 35; } }
    }

    public sealed class Card036 : PackCard
    {
        protected override int Slot { get { return 36; } }
    }

    public sealed class Card037 : PackCard
    {
        protected override int Slot { get { return 37; } }
    }

    public sealed class Card038 : PackCard
    {
        protected override int Slot { get { return 38; } }
    }

    public sealed class Card039 : PackCard
    {
        protected override int Slot { get { return 39; } }
    }

    /// <summary>
    /// Every class is public, so any assembly can name it as a type, while its slot stays behind
    /// the protected getter.
    /// </summary>
    public sealed class Card040 : PackCard
    {
        protected override int Slot { get { return 40; } }
    }

    public sealed class Card041 : PackCard
    {
        protected override int Slot { get { return 41; } }
    }

    public sealed class Card042 : PackCard
    {
        protected override int Slot { get { return 42; } }
    }

    public sealed class Card043 : PackCard
    {
        protected override int Slot { get { return 43; } }
    }

    public sealed class Card044 : PackCard
    {
        protected override int Slot { get { return 44; } }
    }

    public sealed class Card045 : PackCard
    {
        protected override int Slot { get { return 45; } }
    }

    public sealed class Card046 : PackCard
    {
        protected override int Slot { get { return 46; } }
    }

    public sealed class Card047 : PackCard
    {
        protected override int Slot { get { return 47; } }
    }

    public sealed class Card048 : PackCard
    {
        protected override int Slot { get { return 48; } }
    }

    public sealed class Card049 : PackCard
    {
        protected override int Slot { get { return 49; } }
    }

    /// <summary>
    /// Slot 50 is the 51st position; 50 classes come before it and 182 follow it (232 − 50 = 182).
    /// </summary>
    public sealed class Card050 : PackCard
    {
        protected override int Slot { get { return 50; } }
    }

    public sealed class Card051 : PackCard
    {
        protected override int Slot { get { return 51; } }
    }

    public sealed class Card052 : PackCard
    {
        protected override int Slot { get { return 52; } }
    }

    public sealed class Card053 : PackCard
    {
        protected override int Slot { get { return 53; } }
    }

    public sealed class Card054 : PackCard
    {
        protected override int Slot { get { return 54; } }
    }

    public sealed class Card055 : PackCard
    {
        protected override int Slot { get { return 55; } }
    }

    public sealed class Card056 : PackCard
    {
        protected override int Slot { get { return 56; } }
    }

    public sealed class Card057 : PackCard
    {
        protected override int Slot { get { return 57; } }
    }

    public sealed class Card058 : PackCard
    {
        protected override int Slot { get { return 58; } }
    }

    public sealed class Card059 : PackCard
    {
        protected override int Slot { get { return 59; } }
    }

    public sealed class Card060 : PackCard
    {
        /// <summary>
        /// The override keeps the protected access of the base property, since C# does not let an
        /// override change the accessibility of what it overrides.
        /// </summary>
        protected override int Slot { get { return 60; } }
    }

    public sealed class Card061 : PackCard
    {
        protected override int Slot { get { return 61; } }
    }

    public sealed class Card062 : PackCard
    {
        protected override int Slot { get { return 62; } }
    }

    public sealed class Card063 : PackCard
    {
        protected override int Slot { get { return 63; } }
    }

    public sealed class Card064 : PackCard
    {
        protected override int Slot { get { return 64; } }
    }

    public sealed class Card065 : PackCard
    {
        protected override int Slot { get { return 65; } }
    }

    public sealed class Card066 : PackCard
    {
        protected override int Slot { get { return 66; } }
    }

    public sealed class Card067 : PackCard
    {
        protected override int Slot { get { return 67; } }
    }

    public sealed class Card068 : PackCard
    {
        protected override int Slot { get { return 68; } }
    }

    public sealed class Card069 : PackCard
    {
        protected override int Slot { get { return 69; } }
    }

    /// <summary>
    /// The getter does nothing but return its literal, so repeated reads always give the same value
    /// and cost the same.
    /// </summary>
    public sealed class Card070 : PackCard
    {
        protected override int Slot { get { return 70; } }
    }

    public sealed class Card071 : PackCard
    {
        protected override int Slot { get { return 71; } }
    }

    public sealed class Card072 : PackCard
    {
        protected override int Slot { get { return 72; } }
    }

    public sealed class Card073 : PackCard
    {
        protected override int Slot { get { return 73; } }
    }

    public sealed class Card074 : PackCard
    {
        protected override int Slot { get { return 74; } }
    }

    public sealed class Card075 : PackCard
    {
        /// <summary>
        /// Counting from the top, the k-th class returns k − 1: Card075 is the 76th class and
        /// returns 75.
        /// </summary>
        protected override int Slot { get { return 75; } }
    }

    public sealed class Card076 : PackCard
    {
        protected override int Slot { get { return 76; } }
    }

    public sealed class Card077 : PackCard
    {
        protected override int Slot { get { return 77; } }
    }

    public sealed class Card078 : PackCard
    {
        protected override int Slot { get { return 78; } }
    }

    public sealed class Card079 : PackCard
    {
        protected override int Slot { get { return 79; } }
    }

    /// <summary>
    /// From Card000 through this class there are 81 classes, slots 0 through 80 (80 − 0 + 1 = 81).
    /// </summary>
    public sealed class Card080 : PackCard
    {
        protected override int Slot { get { return 80; } }
    }

    public sealed class Card081 : PackCard
    {
        protected override int Slot { get { return 81; } }
    }

    public sealed class Card082 : PackCard
    {
        protected override int Slot { get { return 82; } }
    }

    public sealed class Card083 : PackCard
    {
        protected override int Slot { get { return 83; } }
    }

    public sealed class Card084 : PackCard
    {
        protected override int Slot { get { return 84; } }
    }

    public sealed class Card085 : PackCard
    {
        protected override int Slot { get { return 85; } }
    }

    public sealed class Card086 : PackCard
    {
        protected override int Slot { get { return 86; } }
    }

    public sealed class Card087 : PackCard
    {
        protected override int Slot { get { return 87; } }
    }

    public sealed class Card088 : PackCard
    {
        protected override int Slot { get { return 88; } }
    }

    public sealed class Card089 : PackCard
    {
        protected override int Slot { get { return 89; } }
    }

    /// <summary>
    /// Ten classes finish the two-digit range: Card090 through Card099 hold slots 90 to 99.
    /// </summary>
    public sealed class Card090 : PackCard
    {
        protected override int Slot { get { return 90; } }
    }

    public sealed class Card091 : PackCard
    {
        protected override int Slot { get { return 91; } }
    }

    public sealed class Card092 : PackCard
    {
        protected override int Slot { get { return 92; } }
    }

    public sealed class Card093 : PackCard
    {
        protected override int Slot { get { return 93; } }
    }

    public sealed class Card094 : PackCard
    {
        protected override int Slot { get { return 94; } }
    }

    public sealed class Card095 : PackCard
    {
        protected override int Slot { get { return 95; } }
    }

    public sealed class Card096 : PackCard
    {
        protected override int Slot { get { return 96; } }
    }

    public sealed class Card097 : PackCard
    {
        protected override int Slot { get { return 97; } }
    }

    public sealed class Card098 : PackCard
    {
        protected override int Slot { get { return 98; } }
    }

    public sealed class Card099 : PackCard
    {
        /// <summary>
        /// This is the highest two-digit slot; from Card100 on, the literal and the digits in the
        /// name are written identically.
        /// </summary>
        protected override int Slot { get { return 99; } }
    }

    /// <summary>
    /// The three-digit padding keeps names in numeric order when sorted as text. For example,
    /// "Card099" sorts before "Card100", while an unpadded "Card99" would sort after it.
    /// </summary>
    public sealed class Card100 : PackCard
    {
        /// <summary>
        /// The slot number always equals the digits in the class name, here 100. Renaming a class
        /// without changing this value, or the reverse, breaks that match.
        /// </summary>
        protected override int Slot { get { return 100; } }
    }

    public sealed class Card101 : PackCard
    {
        protected override int Slot { get { return 101; } }
    }

    public sealed class Card102 : PackCard
    {
        protected override int Slot { get { return 102; } }
    }

    public sealed class Card103 : PackCard
    {
        protected override int Slot { get { return 103; } }
    }

    public sealed class Card104 : PackCard
    {
        protected override int Slot { get { return 104; } }
    }

    public sealed class Card105 : PackCard
    {
        protected override int Slot { get { return 105; } }
    }

    public sealed class Card106 : PackCard
    {
        protected override int Slot { get { return 106; } }
    }

    public sealed class Card107 : PackCard
    {
        protected override int Slot { get { return 107; } }
    }

    public sealed class Card108 : PackCard
    {
        protected override int Slot { get { return 108; } }
    }

    public sealed class Card109 : PackCard
    {
        protected override int Slot { get { return 109; } }
    }

    /// <summary>
    /// Card100 to Card199 form the second block of one hundred classes, and Card110 is its eleventh
    /// (110 − 100 + 1 = 11).
    /// </summary>
    public sealed class Card110 : PackCard
    {
        protected override int Slot { get { return 110; } }
    }

    public sealed class Card111 : PackCard
    {
        protected override int Slot { get { return 111; } }
    }

    public sealed class Card112 : PackCard
    {
        protected override int Slot { get { return 112; } }
    }

    public sealed class Card113 : PackCard
    {
        protected override int Slot { get { return 113; } }
    }

    public sealed class Card114 : PackCard
    {
        protected override int Slot { get { return 114; } }
    }

    public sealed class Card115 : PackCard
    {
        protected override int Slot { get { return 115; } }
    }

    /// <summary>
    /// Card116 is the middle of the run: 116 classes come before it (0 to 115) and 116 come after
    /// it (117 to 232).
    /// </summary>
    public sealed class Card116 : PackCard
    {
        protected override int Slot { get { return 116; } }
    }

    public sealed class Card117 : PackCard
    {
        protected override int Slot { get { return 117; } }
    }

    public sealed class Card118 : PackCard
    {
        protected override int Slot { get { return 118; } }
    }

    public sealed class Card119 : PackCard
    {
        protected override int Slot { get { return 119; } }
    }

    public sealed class Card120 : PackCard
    {
        protected override int Slot { get { return 120; } }
    }

    public sealed class Card121 : PackCard
    {
        protected override int Slot { get { return 121; } }
    }

    public sealed class Card122 : PackCard
    {
        protected override int Slot { get { return 122; } }
    }

    public sealed class Card123 : PackCard
    {
        protected override int Slot { get { return 123; } }
    }

    public sealed class Card124 : PackCard
    {
        protected override int Slot { get { return 124; } }
    }

    public sealed class Card125 : PackCard
    {
        protected override int Slot { get { return 125; } }
    }

    public sealed class Card126 : PackCard
    {
        protected override int Slot { get { return 126; } }
    }

    public sealed class Card127 : PackCard
    {
        protected override int Slot { get { return 127; } }
    }

    public sealed class Card128 : PackCard
    {
        protected override int Slot { get { return 128; } }
    }

    public sealed class Card129 : PackCard
    {
        protected override int Slot { get { return 129; } }
    }

    /// <summary>
    /// Slots up to and including 130 already account for 131 classes (130 + 1), more than half of
    /// the 233 in this file.
    /// </summary>
    public sealed class Card130 : PackCard
    {
        protected override int Slot { get { return 130; } }
    }

    public sealed class Card131 : PackCard
    {
        protected override int Slot { get { return 131; } }
    }

    public sealed class Card132 : PackCard
    {
        protected override int Slot { get { return 132; } }
    }

    public sealed class Card133 : PackCard
    {
        protected override int Slot { get { return 133; } }
    }

    public sealed class Card134 : PackCard
    {
        protected override int Slot { get { return 134; } }
    }

    public sealed class Card135 : PackCard
    {
        protected override int Slot { get { return 135; } }
    }

    public sealed class Card136 : PackCard
    {
        protected override int Slot { get { return 136; } }
    }

    public sealed class Card137 : PackCard
    {
        protected override int Slot { get { return 137; } }
    }

    public sealed class Card138 : PackCard
    {
        protected override int Slot { get { return 138; } }
    }

    public sealed class Card139 : PackCard
    {
        protected override int Slot { get { return 139; } }
    }

    public sealed class Card140 : PackCard
    {
        protected override int Slot { get { return 140; } }
    }

    public sealed class Card141 : PackCard
    {
        protected override int Slot { get { return 141; } }
    }

    public sealed class Card142 : PackCard
    {
        protected override int Slot { get { return 142; } }
    }

    public sealed class Card143 : PackCard
    {
        protected override int Slot { get { return 143; } }
    }

    public sealed class Card144 : PackCard
    {
        protected override int Slot { get { return 144; } }
    }

    public sealed class Card145 : PackCard
    {
        protected override int Slot { get { return 145; } }
    }

    public sealed class Card146 : PackCard
    {
        protected override int Slot { get { return 146; } }
    }

    public sealed class Card147 : PackCard
    {
        protected override int Slot { get { return 147; } }
    }

    public sealed class Card148 : PackCard
    {
        protected override int Slot { get { return 148; } }
    }

    public sealed class Card149 : PackCard
    {
        protected override int Slot { get { return 149; } }
    }

    /// <summary>
    /// Slot 150 is the 151st position, and 82 classes follow it in this file (232 − 150 = 82).
    /// </summary>
    public sealed class Card150 : PackCard
    {
        protected override int Slot { get { return 150; } }
    }

    public sealed class Card151 : PackCard
    {
        protected override int Slot { get { return 151; } }
    }

    public sealed class Card152 : PackCard
    {
        protected override int Slot { get { return 152; } }
    }

    public sealed class Card153 : PackCard
    {
        protected override int Slot { get { return 153; } }
    }

    public sealed class Card154 : PackCard
    {
        protected override int Slot { get { return 154; } }
    }

    public sealed class Card155 : PackCard
    {
        protected override int Slot { get { return 155; } }
    }

    public sealed class Card156 : PackCard
    {
        protected override int Slot { get { return 156; } }
    }

    public sealed class Card157 : PackCard
    {
        protected override int Slot { get { return 157; } }
    }

    public sealed class Card158 : PackCard
    {
        protected override int Slot { get { return 158; } }
    }

    public sealed class Card159 : PackCard
    {
        protected override int Slot { get { return 159; } }
    }

    public sealed class Card160 : PackCard
    {
        protected override int Slot { get { return 160; } }
    }

    public sealed class Card161 : PackCard
    {
        protected override int Slot { get { return 161; } }
    }

    public sealed class Card162 : PackCard
    {
        protected override int Slot { get { return 162; } }
    }

    public sealed class Card163 : PackCard
    {
        protected override int Slot { get { return 163; } }
    }

    public sealed class Card164 : PackCard
    {
        protected override int Slot { get { return 164; } }
    }

    public sealed class Card165 : PackCard
    {
        protected override int Slot { get { return 165; } }
    }

    public sealed class Card166 : PackCard
    {
        protected override int Slot { get { return 166; } }
    }

    public sealed class Card167 : PackCard
    {
        protected override int Slot { get { return 167; } }
    }

    public sealed class Card168 : PackCard
    {
        protected override int Slot { get { return 168; } }
    }

    public sealed class Card169 : PackCard
    {
        protected override int Slot { get { return 169; } }
    }

    public sealed class Card170 : PackCard
    {
        protected override int Slot { get { return 170; } }
    }

    public sealed class Card171 : PackCard
    {
        protected override int Slot { get { return 171; } }
    }

    public sealed class Card172 : PackCard
    {
        protected override int Slot { get { return 172; } }
    }

    public sealed class Card173 : PackCard
    {
        protected override int Slot { get { return 173; } }
    }

    public sealed class Card174 : PackCard
    {
        protected override int Slot { get { return 174; } }
    }

    public sealed class Card175 : PackCard
    {
        protected override int Slot { get { return 175; } }
    }

    public sealed class Card176 : PackCard
    {
        protected override int Slot { get { return 176; } }
    }

    public sealed class Card177 : PackCard
    {
        protected override int Slot { get { return 177; } }
    }

    public sealed class Card178 : PackCard
    {
        protected override int Slot { get { return 178; } }
    }

    public sealed class Card179 : PackCard
    {
        protected override int Slot { get { return 179; } }
    }

    /// <summary>
    /// Fifty-three slots, 180 through 232, remain from here to the end (232 − 180 + 1 = 53).
    /// </summary>
    public sealed class Card180 : PackCard
    {
        protected override int Slot { get { return 180; } }
    }

    public sealed class Card181 : PackCard
    {
        protected override int Slot { get { return 181; } }
    }

    public sealed class Card182 : PackCard
    {
        protected override int Slot { get { return 182; } }
    }

    public sealed class Card183 : PackCard
    {
        protected override int Slot { get { return 183; } }
    }

    public sealed class Card184 : PackCard
    {
        protected override int Slot { get { return 184; } }
    }

    public sealed class Card185 : PackCard
    {
        protected override int Slot { get { return 185; } }
    }

    public sealed class Card186 : PackCard
    {
        protected override int Slot { get { return 186; } }
    }

    public sealed class Card187 : PackCard
    {
        protected override int Slot { get { return 187; } }
    }

    public sealed class Card188 : PackCard
    {
        protected override int Slot { get { return 188; } }
    }

    public sealed class Card189 : PackCard
    {
        protected override int Slot { get { return 189; } }
    }

    public sealed class Card190 : PackCard
    {
        protected override int Slot { get { return 190; } }
    }

    public sealed class Card191 : PackCard
    {
        protected override int Slot { get { return 191; } }
    }

    public sealed class Card192 : PackCard
    {
        protected override int Slot { get { return 192; } }
    }

    public sealed class Card193 : PackCard
    {
        protected override int Slot { get { return 193; } }
    }

    public sealed class Card194 : PackCard
    {
        protected override int Slot { get { return 194; } }
    }

    public sealed class Card195 : PackCard
    {
        protected override int Slot { get { return 195; } }
    }

    public sealed class Card196 : PackCard
    {
        protected override int Slot { get { return 196; } }
    }

    public sealed class Card197 : PackCard
    {
        protected override int Slot { get { return 197; } }
    }

    public sealed class Card198 : PackCard
    {
        protected override int Slot { get { return 198; } }
    }

    /// <summary>
    /// Card199 closes the second block of one hundred; like Card099, it is followed by a class
    /// whose number starts with a new leading digit.
    /// </summary>
    public sealed class Card199 : PackCard
    {
        protected override int Slot { get { return 199; } }
    }

    /// <summary>
    /// Card000 to Card099 are 100 classes, Card100 to Card199 another 100, and Card200 to Card232
    /// the last 33 (232 − 200 + 1), giving 233 in all.
    /// </summary>
    public sealed class Card200 : PackCard
    {
        protected override int Slot { get { return 200; } }
    }

    public sealed class Card201 : PackCard
    {
        protected override int Slot { get { return 201; } }
    }

    public sealed class Card202 : PackCard
    {
        protected override int Slot { get { return 202; } }
    }

    public sealed class Card203 : PackCard
    {
        protected override int Slot { get { return 203; } }
    }

    public sealed class Card204 : PackCard
    {
        protected override int Slot { get { return 204; } }
    }

    public sealed class Card205 : PackCard
    {
        protected override int Slot { get { return 205; } }
    }

    public sealed class Card206 : PackCard
    {
        protected override int Slot { get { return 206; } }
    }

    public sealed class Card207 : PackCard
    {
        protected override int Slot { get { return 207; } }
    }

    public sealed class Card208 : PackCard
    {
        protected override int Slot { get { return 208; } }
    }

    public sealed class Card209 : PackCard
    {
        protected override int Slot { get { return 209; } }
    }

    /// <summary>
    /// Card210 is the 211th class, and 22 more follow it (232 − 210 = 22).
    /// </summary>
    public sealed class Card210 : PackCard
    {
        protected override int Slot { get { return 210; } }
    }

    public sealed class Card211 : PackCard
    {
        protected override int Slot { get { return 211; } }
    }

    public sealed class Card212 : PackCard
    {
        protected override int Slot { get { return 212; } }
    }

    public sealed class Card213 : PackCard
    {
        protected override int Slot { get { return 213; } }
    }

    public sealed class Card214 : PackCard
    {
        protected override int Slot { get { return 214; } }
    }

    public sealed class Card215 : PackCard
    {
        protected override int Slot { get { return 215; } }
    }

    public sealed class Card216 : PackCard
    {
        protected override int Slot { get { return 216; } }
    }

    public sealed class Card217 : PackCard
    {
        protected override int Slot { get { return 217; } }
    }

    public sealed class Card218 : PackCard
    {
        protected override int Slot { get { return 218; } }
    }

    public sealed class Card219 : PackCard
    {
        protected override int Slot { get { return 219; } }
    }

    /// <summary>
    /// From slot 220 the run has 13 classes left, 220 through 232 (232 − 220 + 1 = 13).
    /// </summary>
    public sealed class Card220 : PackCard
    {
        protected override int Slot { get { return 220; } }
    }

    public sealed class Card221 : PackCard
    {
        protected override int Slot { get { return 221; } }
    }

    public sealed class Card222 : PackCard
    {
        protected override int Slot { get { return 222; } }
    }

    public sealed class Card223 : PackCard
    {
        protected override int Slot { get { return 223; } }
    }

    public sealed class Card224 : PackCard
    {
        protected override int Slot { get { return 224; } }
    }

    public sealed class Card225 : PackCard
    {
        protected override int Slot { get { return 225; } }
    }

    public sealed class Card226 : PackCard
    {
        protected override int Slot { get { return 226; } }
    }

    public sealed class Card227 : PackCard
    {
        protected override int Slot { get { return 227; } }
    }

    public sealed class Card228 : PackCard
    {
        protected override int Slot { get { return 228; } }
    }

    public sealed class Card229 : PackCard
    {
        protected override int Slot { get { return 229; } }
    }

    public sealed class Card230 : PackCard
    {
        protected override int Slot { get { return 230; } }
    }

    /// <summary>
    /// Card231 is the second-to-last class; only Card232 follows it.
    /// </summary>
    public sealed class Card231 : PackCard
    {
        protected override int Slot { get { return 231; } }
    }

    /// <summary>
    /// This is the last card in the run. Slots 0 through 232 give 233 card classes, so the highest
    /// slot is the count minus one (233 − 1 = 232).
    /// </summary>
    public sealed class Card232 : PackCard
    {
        /// <summary>
        /// This is the highest slot used in this file. Any card added after this one continues from
        /// 233.
        /// </summary>
        protected override int Slot { get { return 232; } }
    }
}
