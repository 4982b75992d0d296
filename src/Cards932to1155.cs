/*
 * Declares a run of 224 sealed card types, one for each whole number from 932 through 1155. The
 * types differ only in the constant each returns from the inherited protected Slot property. Each
 * class adds no fields or state and takes all its other behaviour from PackCard, so an instance
 * carries nothing beyond its type and that number. The number in each class name equals its Slot
 * value, and no two classes in this run return the same value.
 */
namespace AbsurdArsenal
{
    /// <summary>
    /// Because the class is sealed, no type can derive from Card932 and override Slot again, so
    /// every instance of this type reports 932. The override must keep the protected access the
    /// base declares, so only PackCard and code deriving from it can read the number.
    /// </summary>
    public sealed class Card932 : PackCard
    {
        /// <summary>
        /// The expression-bodied getter returns the literal on every read and stores nothing, so
        /// the value cannot change at runtime and takes no memory in each instance.
        /// </summary>
        protected override int Slot => 932;
    }

    /// <summary>
    /// Each following class repeats this pattern with the next integer. Card933 returns 933, one
    /// more than Card932, and each class adds exactly one to the last until the run ends at
    /// Card1155.
    /// </summary>
    public sealed class Card933 : PackCard
    {
        protected override int Slot => 933;
    }

    public sealed class Card934 : PackCard
    {
        protected override int Slot => 934;
    }

    public sealed class Card935 : PackCard
    {
        protected override int Slot => 935;
    }

    public sealed class Card936 : PackCard
    {
        protected override int Slot => 936;
    }

    public sealed class Card937 : PackCard
    {
        protected override int Slot => 937;
    }

    public sealed class Card938 : PackCard
    {
        protected override int Slot => 938;
    }

    public sealed class Card939 : PackCard
    {
        protected override int Slot => 939;
    }

    public sealed class Card940 : PackCard
    {
        protected override int Slot => 940;
    }

    public sealed class Card941 : PackCard
    {
        protected override int Slot => 941;
    }

    public sealed class Card942 : PackCard
    {
        protected override int Slot => 942;
    }

    public sealed class Card943 : PackCard
    {
        protected override int Slot => 943;
    }

    public sealed class Card944 : PackCard
    {
        protected override int Slot => 944;
    }

    public sealed class Card945 : PackCard
    {
        protected override int Slot => 945;
    }

    public sealed class Card946 : PackCard
    {
        protected override int Slot => 946;
    }

    public sealed class Card947 : PackCard
    {
        protected override int Slot => 947;
    }

    public sealed class Card948 : PackCard
    {
        protected override int Slot => 948;
    }

    public sealed class Card949 : PackCard
    {
        protected override int Slot => 949;
    }

    public sealed class Card950 : PackCard
    {
        protected override int Slot => 950;
    }

    public sealed class Card951 : PackCard
    {
        protected override int Slot => 951;
    }

    public sealed class Card952 : PackCard
    {
        protected override int Slot => 952;
    }

    public sealed class Card953 : PackCard
    {
        protected override int Slot => 953;
    }

    public sealed class Card954 : PackCard
    {
        protected override int Slot => 954;
    }

    public sealed class Card955 : PackCard
    {
        protected override int Slot => 955;
    }

    public sealed class Card956 : PackCard
    {
        protected override int Slot => 956;
    }

    public sealed class Card957 : PackCard
    {
        protected override int Slot => 957;
    }

    public sealed class Card958 : PackCard
    {
        protected override int Slot => 958;
    }

    public sealed class Card959 : PackCard
    {
        protected override int Slot => 959;
    }

    public sealed class Card960 : PackCard
    {
        protected override int Slot => 960;
    }

    public sealed class Card961 : PackCard
    {
        protected override int Slot => 961;
    }

    public sealed class Card962 : PackCard
    {
        protected override int Slot => 962;
    }

    public sealed class Card963 : PackCard
    {
        protected override int Slot => 963;
    }

    public sealed class Card964 : PackCard
    {
        protected override int Slot => 964;
    }

    public sealed class Card965 : PackCard
    {
        protected override int Slot => 965;
    }

    public sealed class Card966 : PackCard
    {
        protected override int Slot => 966;
    }

    public sealed class Card967 : PackCard
    {
        protected override int Slot => 967;
    }

    public sealed class Card968 : PackCard
    {
        protected override int Slot => 968;
    }

    public sealed class Card969 : PackCard
    {
        protected override int Slot => 969;
    }

    public sealed class Card970 : PackCard
    {
        protected override int Slot => 970;
    }

    public sealed class Card971 : PackCard
    {
        protected override int Slot => 971;
    }

    public sealed class Card972 : PackCard
    {
        protected override int Slot => 972;
    }

    public sealed class Card973 : PackCard
    {
        protected override int Slot => 973;
    }

    public sealed class Card974 : PackCard
    {
        protected override int Slot => 974;
    }

    public sealed class Card975 : PackCard
    {
        protected override int Slot => 975;
    }

    public sealed class Card976 : PackCard
    {
        protected override int Slot => 976;
    }

    public sealed class Card977 : PackCard
    {
        protected override int Slot => 977;
    }

    public sealed class Card978 : PackCard
    {
        protected override int Slot => 978;
    }

    public sealed class Card979 : PackCard
    {
        protected override int Slot => 979;
    }

    public sealed class Card980 : PackCard
    {
        protected override int Slot => 980;
    }

    public sealed class Card981 : PackCard
    {
        protected override int Slot => 981;
    }

    public sealed class Card982 : PackCard
    {
        protected override int Slot => 982;
    }

    public sealed class Card983 : PackCard
    {
        protected override int Slot => 983;
    }

    public sealed class Card984 : PackCard
    {
        protected override int Slot => 984;
    }

    public sealed class Card985 : PackCard
    {
        protected override int Slot => 985;
    }

    public sealed class Card986 : PackCard
    {
        protected override int Slot => 986;
    }

    public sealed class Card987 : PackCard
    {
        protected override int Slot => 987;
    }

    public sealed class Card988 : PackCard
    {
        protected override int Slot => 988;
    }

    public sealed class Card989 : PackCard
    {
        protected override int Slot => 989;
    }

    public sealed class Card990 : PackCard
    {
        protected override int Slot => 990;
    }

    public sealed class Card991 : PackCard
    {
        protected override int Slot => 991;
    }

    public sealed class Card992 : PackCard
    {
        protected override int Slot => 992;
    }

    public sealed class Card993 : PackCard
    {
        protected override int Slot => 993;
    }

    public sealed class Card994 : PackCard
    {
        protected override int Slot => 994;
    }

    public sealed class Card995 : PackCard
    {
        protected override int Slot => 995;
    }

    public sealed class Card996 : PackCard
    {
        protected override int Slot => 996;
    }

    public sealed class Card997 : PackCard
    {
        protected override int Slot => 997;
    }

    public sealed class Card998 : PackCard
    {
        protected override int Slot => 998;
    }

    public sealed class Card999 : PackCard
    {
        protected override int Slot => 999;
    }

    /// <summary>
    /// The run crosses into four digits here, and the name suffix and Slot still match: Card999
    /// just before returns 999 and Card1000 returns 1000, with no value skipped or repeated at the
    /// boundary.
    /// </summary>
    public sealed class Card1000 : PackCard
    {
        protected override int Slot => 1000;
    }

    public sealed class Card1001 : PackCard
    {
        protected override int Slot => 1001;
    }

    public sealed class Card1002 : PackCard
    {
        protected override int Slot => 1002;
    }

    public sealed class Card1003 : PackCard
    {
        protected override int Slot => 1003;
    }

    public sealed class Card1004 : PackCard
    {
        protected override int Slot => 1004;
    }

    public sealed class Card1005 : PackCard
    {
        protected override int Slot => 1005;
    }

    public sealed class Card1006 : PackCard
    {
        protected override int Slot => 1006;
    }

    public sealed class Card1007 : PackCard
    {
        protected override int Slot => 1007;
    }

    public sealed class Card1008 : PackCard
    {
        protected override int Slot => 1008;
    }

    public sealed class Card1009 : PackCard
    {
        protected override int Slot => 1009;
    }

    public sealed class Card1010 : PackCard
    {
        protected override int Slot => 1010;
    }

    public sealed class Card1011 : PackCard
    {
        protected override int Slot => 1011;
    }

    public sealed class Card1012 : PackCard
    {
        protected override int Slot => 1012;
    }

    public sealed class Card1013 : PackCard
    {
        protected override int Slot => 1013;
    }

    public sealed class Card1014 : PackCard
    {
        protected override int Slot => 1014;
    }

    public sealed class Card1015 : PackCard
    {
        protected override int Slot => 1015;
    }

    public sealed class Card1016 : PackCard
    {
        protected override int Slot => 1016;
    }

    public sealed class Card1017 : PackCard
    {
        protected override int Slot => 1017;
    }

    public sealed class Card1018 : PackCard
    {
        protected override int Slot => 1018;
    }

    public sealed class Card1019 : PackCard
    {
        protected override int Slot => 1019;
    }

    public sealed class Card1020 : PackCard
    {
        protected override int Slot => 1020;
    }

    public sealed class Card1021 : PackCard
    {
        protected override int Slot => 1021;
    }

    public sealed class Card1022 : PackCard
    {
        protected override int Slot => 1022;
    }

    public sealed class Card1023 : PackCard
    {
        protected override int Slot => 1023;
    }

    public sealed class Card1024 : PackCard
    {
        protected override int Slot => 1024;
    }

    public sealed class Card1025 : PackCard
    {
        protected override int Slot => 1025;
    }

    public sealed class Card1026 : PackCard
    {
        protected override int Slot => 1026;
    }

    public sealed class Card1027 : PackCard
    {
        protected override int Slot => 1027;
    }

    public sealed class Card1028 : PackCard
    {
        protected override int Slot => 1028;
    }

    public sealed class Card1029 : PackCard
    {
        protected override int Slot => 1029;
    }

    public sealed class Card1030 : PackCard
    {
        protected override int Slot => 1030;
    }

    public sealed class Card1031 : PackCard
    {
        protected override int Slot => 1031;
    }

    public sealed class Card1032 : PackCard
    {
        protected override int Slot => 1032;
    }

    public sealed class Card1033 : PackCard
    {
        protected override int Slot => 1033;
    }

    public sealed class Card1034 : PackCard
    {
        protected override int Slot => 1034;
    }

    public sealed class Card1035 : PackCard
    {
        protected override int Slot => 1035;
    }

    public sealed class Card1036 : PackCard
    {
        protected override int Slot => 1036;
    }

    public sealed class Card1037 : PackCard
    {
        protected override int Slot => 1037;
    }

    public sealed class Card1038 : PackCard
    {
        protected override int Slot => 1038;
    }

    public sealed class Card1039 : PackCard
    {
        protected override int Slot => 1039;
    }

    public sealed class Card1040 : PackCard
    {
        protected override int Slot => 1040;
    }

    public sealed class Card1041 : PackCard
    {
        protected override int Slot => 1041;
    }

    public sealed class Card1042 : PackCard
    {
        protected override int Slot => 1042;
    }

    /// <summary>
    /// The values are consecutive from 932, so subtracting 932 from any Slot here gives that
    /// class's zero-based position in the run. For example, 1043 - 932 = 111, which makes Card1043
    /// the 112th of the 224 classes.
    /// </summary>
    public sealed class Card1043 : PackCard
    {
        protected override int Slot => 1043;
    }

    public sealed class Card1044 : PackCard
    {
        protected override int Slot => 1044;
    }

    public sealed class Card1045 : PackCard
    {
        protected override int Slot => 1045;
    }

    public sealed class Card1046 : PackCard
    {
        protected override int Slot => 1046;
    }

    public sealed class Card1047 : PackCard
    {
        protected override int Slot => 1047;
    }

    public sealed class Card1048 : PackCard
    {
        protected override int Slot => 1048;
    }

    public sealed class Card1049 : PackCard
    {
        protected override int Slot => 1049;
    }

    public sealed class Card1050 : PackCard
    {
        protected override int Slot => 1050;
    }

    public sealed class Card1051 : PackCard
    {
        protected override int Slot => 1051;
    }

    public sealed class Card1052 : PackCard
    {
        protected override int Slot => 1052;
    }

    public sealed class Card1053 : PackCard
    {
        protected override int Slot => 1053;
    }

    public sealed class Card1054 : PackCard
    {
        protected override int Slot => 1054;
    }

    public sealed class Card1055 : PackCard
    {
        protected override int Slot => 1055;
    }

    public sealed class Card1056 : PackCard
    {
        protected override int Slot => 1056;
    }

    public sealed class Card1057 : PackCard
    {
        protected override int Slot => 1057;
    }

    public sealed class Card1058 : PackCard
    {
        protected override int Slot => 1058;
    }

    public sealed class Card1059 : PackCard
    {
        protected override int Slot => 1059;
    }

    public sealed class Card1060 : PackCard
    {
        protected override int Slot => 1060;
    }

    public sealed class Card1061 : PackCard
    {
        protected override int Slot => 1061;
    }

    public sealed class Card1062 : PackCard
    {
        protected override int Slot => 1062;
    }

    public sealed class Card1063 : PackCard
    {
        protected override int Slot => 1063;
    }

    public sealed class Card1064 : PackCard
    {
        protected override int Slot => 1064;
    }

    public sealed class Card1065 : PackCard
    {
        protected override int Slot => 1065;
    }

    public sealed class Card1066 : PackCard
    {
        protected override int Slot => 1066;
    }

    public sealed class Card1067 : PackCard
    {
        protected override int Slot => 1067;
    }

    public sealed class Card1068 : PackCard
    {
        protected override int Slot => 1068;
    }

    public sealed class Card1069 : PackCard
    {
        protected override int Slot => 1069;
    }

    public sealed class Card1070 : PackCard
    {
        protected override int Slot => 1070;
    }

    public sealed class Card1071 : PackCard
    {
        protected override int Slot => 1071;
    }

    public sealed class Card1072 : PackCard
    {
        protected override int Slot => 1072;
    }

    public sealed class Card1073 : PackCard
    {
        protected override int Slot => 1073;
    }

    public sealed class Card1074 : PackCard
    {
        protected override int Slot => 1074;
    }

    public sealed class Card1075 : PackCard
    {
        protected override int Slot => 1075;
    }

    public sealed class Card1076 : PackCard
    {
        protected override int Slot => 1076;
    }

    public sealed class Card1077 : PackCard
    {
        protected override int Slot => 1077;
    }

    public sealed class Card1078 : PackCard
    {
        protected override int Slot => 1078;
    }

    public sealed class Card1079 : PackCard
    {
        protected override int Slot => 1079;
    }

    public sealed class Card1080 : PackCard
    {
        protected override int Slot => 1080;
    }

    public sealed class Card1081 : PackCard
    {
        protected override int Slot => 1081;
    }

    public sealed class Card1082 : PackCard
    {
        protected override int Slot => 1082;
    }

    public sealed class Card1083 : PackCard
    {
        protected override int Slot => 1083;
    }

    public sealed class Card1084 : PackCard
    {
        protected override int Slot => 1084;
    }

    public sealed class Card1085 : PackCard
    {
        protected override int Slot => 1085;
    }

    public sealed class Card1086 : PackCard
    {
        protected override int Slot => 1086;
    }

    public sealed class Card1087 : PackCard
    {
        protected override int Slot => 1087;
    }

    public sealed class Card1088 : PackCard
    {
        protected override int Slot => 1088;
    }

    public sealed class Card1089 : PackCard
    {
        protected override int Slot => 1089;
    }

    public sealed class Card1090 : PackCard
    {
        protected override int Slot => 1090;
    }

    public sealed class Card1091 : PackCard
    {
        protected override int Slot => 1091;
    }

    public sealed class Card1092 : PackCard
    {
        protected override int Slot => 1092;
    }

    public sealed class Card1093 : PackCard
    {
        protected override int Slot => 1093;
    }

    public sealed class Card1094 : PackCard
    {
        protected override int Slot => 1094;
    }

    public sealed class Card1095 : PackCard
    {
        protected override int Slot => 1095;
    }

    public sealed class Card1096 : PackCard
    {
        protected override int Slot => 1096;
    }

    public sealed class Card1097 : PackCard
    {
        protected override int Slot => 1097;
    }

    public sealed class Card1098 : PackCard
    {
        protected override int Slot => 1098;
    }

    public sealed class Card1099 : PackCard
    {
        protected override int Slot => 1099;
    }

    public sealed class Card1100 : PackCard
    {
        protected override int Slot => 1100;
    }

    public sealed class Card1101 : PackCard
    {
        protected override int Slot => 1101;
    }

    public sealed class Card1102 : PackCard
    {
        protected override int Slot => 1102;
    }

    public sealed class Card1103 : PackCard
    {
        protected override int Slot => 1103;
    }

    public sealed class Card1104 : PackCard
    {
        protected override int Slot => 1104;
    }

    public sealed class Card1105 : PackCard
    {
        protected override int Slot => 1105;
    }

    public sealed class Card1106 : PackCard
    {
        protected override int Slot => 1106;
    }

    public sealed class Card1107 : PackCard
    {
        protected override int Slot => 1107;
    }

    public sealed class Card1108 : PackCard
    {
        protected override int Slot => 1108;
    }

    public sealed class Card1109 : PackCard
    {
        protected override int Slot => 1109;
    }

    public sealed class Card1110 : PackCard
    {
        protected override int Slot => 1110;
    }

    public sealed class Card1111 : PackCard
    {
        protected override int Slot => 1111;
    }

    public sealed class Card1112 : PackCard
    {
        protected override int Slot => 1112;
    }

    public sealed class Card1113 : PackCard
    {
        protected override int Slot => 1113;
    }

    public sealed class Card1114 : PackCard
    {
        protected override int Slot => 1114;
    }

    public sealed class Card1115 : PackCard
    {
        protected override int Slot => 1115;
    }

    public sealed class Card1116 : PackCard
    {
        protected override int Slot => 1116;
    }

    public sealed class Card1117 : PackCard
    {
        protected override int Slot => 1117;
    }

    public sealed class Card1118 : PackCard
    {
        protected override int Slot => 1118;
    }

    public sealed class Card1119 : PackCard
    {
        protected override int Slot => 1119;
    }

    public sealed class Card1120 : PackCard
    {
        protected override int Slot => 1120;
    }

    public sealed class Card1121 : PackCard
    {
        protected override int Slot => 1121;
    }

    public sealed class Card1122 : PackCard
    {
        protected override int Slot => 1122;
    }

    public sealed class Card1123 : PackCard
    {
        protected override int Slot => 1123;
    }

    public sealed class Card1124 : PackCard
    {
        protected override int Slot => 1124;
    }

    public sealed class Card1125 : PackCard
    {
        protected override int Slot => 1125;
    }

    public sealed class Card1126 : PackCard
    {
        protected override int Slot => 1126;
    }

    public sealed class Card1127 : PackCard
    {
        protected override int Slot => 1127;
    }

    public sealed class Card1128 : PackCard
    {
        protected override int Slot => 1128;
    }

    public sealed class Card1129 : PackCard
    {
        protected override int Slot => 1129;
    }

    public sealed class Card1130 : PackCard
    {
        protected override int Slot => 1130;
    }

    public sealed class Card1131 : PackCard
    {
        protected override int Slot => 1131;
    }

    public sealed class Card1132 : PackCard
    {
        protected override int Slot => 1132;
    }

    public sealed class Card1133 : PackCard
    {
        protected override int Slot => 1133;
    }

    public sealed class Card1134 : PackCard
    {
        protected override int Slot => 1134;
    }

    public sealed class Card1135 : PackCard
    {
        protected override int Slot => 1135;
    }

    public sealed class Card1136 : PackCard
    {
        protected override int Slot => 1136;
    }

    public sealed class Card1137 : PackCard
    {
        protected override int Slot => 1137;
    }

    public sealed class Card1138 : PackCard
    {
        protected override int Slot => 1138;
    }

    public sealed class Card1139 : PackCard
    {
        protected override int Slot => 1139;
    }

    public sealed class Card1140 : PackCard
    {
        protected override int Slot => 1140;
    }

    public sealed class Card1141 : PackCard
    {
        protected override int Slot => 1141;
    }

    public sealed class Card1142 : PackCard
    {
        protected override int Slot => 1142;
    }

    public sealed class Card1143 : PackCard
    {
        protected override int Slot => 1143;
    }

    public sealed class Card1144 : PackCard
    {
        protected override int Slot => 1144;
    }

    public sealed class Card1145 : PackCard
    {
        protected override int Slot => 1145;
    }

    public sealed class Card1146 : PackCard
    {
        protected override int Slot => 1146;
    }

    public sealed class Card1147 : PackCard
    {
        protected override int Slot => 1147;
    }

    public sealed class Card1148 : PackCard
    {
        protected override int Slot => 1148;
    }

    public sealed class Card1149 : PackCard
    {
        protected override int Slot => 1149;
    }

    public sealed class Card1150 : PackCard
    {
        protected override int Slot => 1150;
    }

    public sealed class Card1151 : PackCard
    {
        protected override int Slot => 1151;
    }

    public sealed class Card1152 : PackCard
    {
        protected override int Slot => 1152;
    }

    public sealed class Card1153 : PackCard
    {
        protected override int Slot => 1153;
    }

    public sealed class Card1154 : PackCard
    {
        protected override int Slot => 1154;
    }

    /// <summary>
    /// Card1155 closes the run, and every value from 932 to 1155 is now returned by exactly one
    /// class here. A new class that follows this pattern and keeps the values distinct would
    /// therefore start at 1156.
    /// </summary>
    public sealed class Card1155 : PackCard
    {
        protected override int Slot => 1155;
    }
}
