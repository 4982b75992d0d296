/*
 * Declares a contiguous run of public sealed subclasses of PackCard that differ from one another
 * only in the integer literal their Slot override returns. None of them declares a field,
 * constructor or method of its own, so each instance's state and remaining members come from
 * PackCard, and the override is the single point where the classes diverge. Because Slot is
 * protected, only code inside PackCard and its subclasses can read the value, and virtual dispatch
 * sends any such read to the override of the instance's actual type. There is no call order to
 * respect and no state shared between the classes.
 */
namespace AbsurdArsenal
{
    /// <summary>
    /// Each class in this file only tells the shared card base which numbered slot in the pack it
    /// fills, and the base supplies the stats and behaviour. The classes cover slots 699 to 931
    /// with no gaps, one class per slot, which is 233 classes (931 - 699 + 1). In every class here
    /// the number in the class name equals the slot value it returns, so the name alone locates the
    /// slot. A new or edited class should keep that match and take a slot no other class in this
    /// file uses.
    /// </summary>
    public sealed class Card699 : PackCard
    {
        /// <summary>
        /// The property returns the same constant on every read, so the slot is fixed per type and
        /// no instance carries its own value. Because each class is sealed, no subclass can
        /// override Slot again and move a card to another slot.
        /// </summary>
        protected override int Slot => 699;
    }

    /// <summary>
    /// Card700 is the second class of the run, since 700 - 699 + 1 = 2; the same formula gives any
    /// class's position from the number in its name.
    /// </summary>
    public sealed class Card700 : PackCard
    {
        /// <summary>
        /// The override keeps PackCard's int type and protected access; C# requires both to match
        /// the base member, so changing either here stops the file from compiling.
        /// </summary>
        protected override int Slot => 700;
    }

    public sealed class Card701 : PackCard
    {
        protected override int Slot => 701;
    }

    public sealed class Card702 : PackCard
    {
        protected override int Slot => 702;
    }

    /// <summary>
    /// No constructor is declared, so the compiler supplies a public parameterless one that chains
    /// to PackCard's parameterless constructor; declaring a constructor with parameters here would
    /// remove that implicit one.
    /// </summary>
    public sealed class Card703 : PackCard
    {
        protected override int Slot => 703;
    }

    public sealed class Card704 : PackCard
    {
        protected override int Slot => 704;
    }

    public sealed class Card705 : PackCard
    {
        /// <summary>
        /// Being get-only with an expression body, Slot has no setter and no backing field, so
        /// nothing can reassign the value and a Card705 instance stores nothing for it.
        /// </summary>
        protected override int Slot => 705;
    }

    public sealed class Card706 : PackCard
    {
        protected override int Slot => 706;
    }

    public sealed class Card707 : PackCard
    {
        protected override int Slot => 707;
    }

    /// <summary>
    /// A caller outside the PackCard hierarchy that holds a Card708 cannot read Slot at all,
    /// because protected limits access to PackCard and the types derived from it.
    /// </summary>
    public sealed class Card708 : PackCard
    {
        protected override int Slot => 708;
    }

    public sealed class Card709 : PackCard
    {
        protected override int Slot => 709;
    }

    public sealed class Card710 : PackCard
    {
        /// <summary>
        /// Card710 is the 12th class (710 - 699 + 1 = 12), and 931 - 710 = 221 classes follow it,
        /// so 12 + 221 = 233.
        /// </summary>
        protected override int Slot => 710;
    }

    public sealed class Card711 : PackCard
    {
        protected override int Slot => 711;
    }

    public sealed class Card712 : PackCard
    {
        protected override int Slot => 712;
    }

    /// <summary>
    /// The compiler does not check that a class name and its literal agree; Card713 returning 714
    /// would still compile, so the match holds only as long as edits keep it.
    /// </summary>
    public sealed class Card713 : PackCard
    {
        protected override int Slot => 713;
    }

    public sealed class Card714 : PackCard
    {
        protected override int Slot => 714;
    }

    public sealed class Card715 : PackCard
    {
        /// <summary>
        /// Nor does the compiler check uniqueness: two classes both returning 715 would build
        /// without complaint, so only reading the literals across the file shows a duplicate.
        /// </summary>
        protected override int Slot => 715;
    }

    public sealed class Card716 : PackCard
    {
        protected override int Slot => 716;
    }

    public sealed class Card717 : PackCard
    {
        protected override int Slot => 717;
    }

    /// <summary>
    /// When PackCard code reads Slot through a PackCard reference that points at a Card718, it gets
    /// 718, because the call is dispatched to the override of the object's runtime type.
    /// </summary>
    public sealed class Card718 : PackCard
    {
        protected override int Slot => 718;
    }

    public sealed class Card719 : PackCard
    {
        protected override int Slot => 719;
    }

    public sealed class Card720 : PackCard
    {
        /// <summary>
        /// Every literal in this file lies between 699 and 931, far inside the range of int, so no
        /// value here comes near overflowing the property's type.
        /// </summary>
        protected override int Slot => 720;
    }

    public sealed class Card721 : PackCard
    {
        protected override int Slot => 721;
    }

    public sealed class Card722 : PackCard
    {
        protected override int Slot => 722;
    }

    /// <summary>
    /// Since Card723 is sealed, no variant card can derive from it; a new card has to derive from
    /// PackCard directly and declare its own Slot.
    /// </summary>
    public sealed class Card723 : PackCard
    {
        protected override int Slot => 723;
    }

    public sealed class Card724 : PackCard
    {
        protected override int Slot => 724;
    }

    public sealed class Card725 : PackCard
    {
        /// <summary>
        /// Card725 sits 26 slots after Card699 and 206 before Card931, and 26 + 1 + 206 gives the
        /// 233 classes of the run.
        /// </summary>
        protected override int Slot => 725;
    }

    public sealed class Card726 : PackCard
    {
        protected override int Slot => 726;
    }

    public sealed class Card727 : PackCard
    {
        protected override int Slot => 727;
    }

    /// <summary>
    /// Each class here is public and not abstract, so other assemblies can name and construct a
    /// Card728, while its Slot stays visible only inside the hierarchy.
    /// </summary>
    public sealed class Card728 : PackCard
    {
        protected override int Slot => 728;
    }

    public sealed class Card729 : PackCard
    {
        protected override int Slot => 729;
    }

    public sealed class Card730 : PackCard
    {
        /// <summary>
        /// Two Card730 instances return the same 730, so the slot tells the type apart from other
        /// types but cannot tell two objects of one type apart.
        /// </summary>
        protected override int Slot => 730;
    }

    public sealed class Card731 : PackCard
    {
        protected override int Slot => 731;
    }

    public sealed class Card732 : PackCard
    {
        protected override int Slot => 732;
    }

    /// <summary>
    /// Renaming Card733 changes its full type name, AbsurdArsenal.Card733, but leaves its slot
    /// untouched, since the slot comes only from the literal below.
    /// </summary>
    public sealed class Card733 : PackCard
    {
        protected override int Slot => 733;
    }

    public sealed class Card734 : PackCard
    {
        protected override int Slot => 734;
    }

    public sealed class Card735 : PackCard
    {
        /// <summary>
        /// Changing this literal alone moves the card to another slot without renaming the class,
        /// which would break the name-equals-slot match the other 232 classes keep.
        /// </summary>
        protected override int Slot => 735;
    }

    public sealed class Card736 : PackCard
    {
        protected override int Slot => 736;
    }

    public sealed class Card737 : PackCard
    {
        protected override int Slot => 737;
    }

    /// <summary>
    /// Card738 is the 40th class (738 - 699 + 1), with 193 classes after it (931 - 738).
    /// </summary>
    public sealed class Card738 : PackCard
    {
        protected override int Slot => 738;
    }

    public sealed class Card739 : PackCard
    {
        protected override int Slot => 739;
    }

    public sealed class Card740 : PackCard
    {
        /// <summary>
        /// Reading Slot runs nothing beyond returning the constant, so it has no side effects,
        /// takes no lock and cannot throw.
        /// </summary>
        protected override int Slot => 740;
    }

    public sealed class Card741 : PackCard
    {
        protected override int Slot => 741;
    }

    public sealed class Card742 : PackCard
    {
        protected override int Slot => 742;
    }

    /// <summary>
    /// Card743 adds no members, so everything a Card743 instance exposes besides Slot is inherited
    /// unchanged from PackCard.
    /// </summary>
    public sealed class Card743 : PackCard
    {
        protected override int Slot => 743;
    }

    public sealed class Card744 : PackCard
    {
        protected override int Slot => 744;
    }

    public sealed class Card745 : PackCard
    {
        /// <summary>
        /// As an override rather than a new member, this replaces PackCard's Slot for every read
        /// through the hierarchy; a member declared with new would hide the base one only for reads
        /// made through the Card745 type.
        /// </summary>
        protected override int Slot => 745;
    }

    public sealed class Card746 : PackCard
    {
        protected override int Slot => 746;
    }

    public sealed class Card747 : PackCard
    {
        protected override int Slot => 747;
    }

    /// <summary>
    /// Because none of these classes is abstract, each must implement every abstract member it
    /// inherits; since each overrides only Slot, PackCard can have no abstract member left open
    /// other than Slot.
    /// </summary>
    public sealed class Card748 : PackCard
    {
        protected override int Slot => 748;
    }

    public sealed class Card749 : PackCard
    {
        protected override int Slot => 749;
    }

    public sealed class Card750 : PackCard
    {
        /// <summary>
        /// Card750 is the 52nd class (750 - 699 + 1 = 52), leaving 181 after it (931 - 750), and 52
        /// + 181 = 233.
        /// </summary>
        protected override int Slot => 750;
    }

    public sealed class Card751 : PackCard
    {
        protected override int Slot => 751;
    }

    public sealed class Card752 : PackCard
    {
        protected override int Slot => 752;
    }

    /// <summary>
    /// Adding a field to a class such as Card753 would give its instances state the other classes
    /// lack; as written, no class here stores anything of its own.
    /// </summary>
    public sealed class Card753 : PackCard
    {
        protected override int Slot => 753;
    }

    public sealed class Card754 : PackCard
    {
        protected override int Slot => 754;
    }

    public sealed class Card755 : PackCard
    {
        /// <summary>
        /// The body is a literal; an expression or method call here would still compile but could
        /// let Slot differ between reads, unlike every other class in the file.
        /// </summary>
        protected override int Slot => 755;
    }

    public sealed class Card756 : PackCard
    {
        protected override int Slot => 756;
    }

    public sealed class Card757 : PackCard
    {
        protected override int Slot => 757;
    }

    public sealed class Card758 : PackCard
    {
        protected override int Slot => 758;
    }

    public sealed class Card759 : PackCard
    {
        protected override int Slot => 759;
    }

    public sealed class Card760 : PackCard
    {
        /// <summary>
        /// Subtracting 699 from any literal gives its offset from the first class: 760 - 699 = 61,
        /// so Card760 sits 61 slots above Card699.
        /// </summary>
        protected override int Slot => 760;
    }

    public sealed class Card761 : PackCard
    {
        protected override int Slot => 761;
    }

    public sealed class Card762 : PackCard
    {
        protected override int Slot => 762;
    }

    public sealed class Card763 : PackCard
    {
        protected override int Slot => 763;
    }

    public sealed class Card764 : PackCard
    {
        protected override int Slot => 764;
    }

    public sealed class Card765 : PackCard
    {
        /// <summary>
        /// The override keyword compiles only if PackCard's Slot is abstract, virtual or an
        /// unsealed override, so that base declaration alone decides whether each class here must
        /// supply the value.
        /// </summary>
        protected override int Slot => 765;
    }

    public sealed class Card766 : PackCard
    {
        protected override int Slot => 766;
    }

    public sealed class Card767 : PackCard
    {
        protected override int Slot => 767;
    }

    public sealed class Card768 : PackCard
    {
        protected override int Slot => 768;
    }

    public sealed class Card769 : PackCard
    {
        protected override int Slot => 769;
    }

    public sealed class Card770 : PackCard
    {
        /// <summary>
        /// Card770 is the 72nd class and has 161 after it (931 - 770), and 72 + 161 = 233.
        /// </summary>
        protected override int Slot => 770;
    }

    public sealed class Card771 : PackCard
    {
        protected override int Slot => 771;
    }

    public sealed class Card772 : PackCard
    {
        protected override int Slot => 772;
    }

    public sealed class Card773 : PackCard
    {
        protected override int Slot => 773;
    }

    public sealed class Card774 : PackCard
    {
        protected override int Slot => 774;
    }

    public sealed class Card775 : PackCard
    {
        /// <summary>
        /// Card775 is the 77th class; the 76 classes before it run from Card699 through Card774.
        /// </summary>
        protected override int Slot => 775;
    }

    public sealed class Card776 : PackCard
    {
        protected override int Slot => 776;
    }

    public sealed class Card777 : PackCard
    {
        protected override int Slot => 777;
    }

    public sealed class Card778 : PackCard
    {
        protected override int Slot => 778;
    }

    public sealed class Card779 : PackCard
    {
        protected override int Slot => 779;
    }

    public sealed class Card780 : PackCard
    {
        /// <summary>
        /// No Equals or GetHashCode is declared here, so comparing two Card780 objects uses
        /// whatever PackCard or object provides, not the slot.
        /// </summary>
        protected override int Slot => 780;
    }

    public sealed class Card781 : PackCard
    {
        protected override int Slot => 781;
    }

    public sealed class Card782 : PackCard
    {
        protected override int Slot => 782;
    }

    public sealed class Card783 : PackCard
    {
        protected override int Slot => 783;
    }

    public sealed class Card784 : PackCard
    {
        protected override int Slot => 784;
    }

    public sealed class Card785 : PackCard
    {
        /// <summary>
        /// No ToString override is declared either, so any text produced for a Card785 comes from
        /// PackCard or object.
        /// </summary>
        protected override int Slot => 785;
    }

    public sealed class Card786 : PackCard
    {
        protected override int Slot => 786;
    }

    public sealed class Card787 : PackCard
    {
        protected override int Slot => 787;
    }

    public sealed class Card788 : PackCard
    {
        protected override int Slot => 788;
    }

    public sealed class Card789 : PackCard
    {
        protected override int Slot => 789;
    }

    public sealed class Card790 : PackCard
    {
        /// <summary>
        /// GetType on a Card790 instance returns Card790 even when it is held as a PackCard, and
        /// that runtime type is what selects this override.
        /// </summary>
        protected override int Slot => 790;
    }

    public sealed class Card791 : PackCard
    {
        protected override int Slot => 791;
    }

    public sealed class Card792 : PackCard
    {
        protected override int Slot => 792;
    }

    public sealed class Card793 : PackCard
    {
        protected override int Slot => 793;
    }

    public sealed class Card794 : PackCard
    {
        protected override int Slot => 794;
    }

    public sealed class Card795 : PackCard
    {
        protected override int Slot => 795;
    }

    public sealed class Card796 : PackCard
    {
        protected override int Slot => 796;
    }

    public sealed class Card797 : PackCard
    {
        protected override int Slot => 797;
    }

    public sealed class Card798 : PackCard
    {
        protected override int Slot => 798;
    }

    public sealed class Card799 : PackCard
    {
        protected override int Slot => 799;
    }

    public sealed class Card800 : PackCard
    {
        /// <summary>
        /// Card800 is the 102nd class (800 - 699 + 1); the 101 classes before it and the 131 after
        /// it (931 - 800) make 233 together with it.
        /// </summary>
        protected override int Slot => 800;
    }

    public sealed class Card801 : PackCard
    {
        protected override int Slot => 801;
    }

    public sealed class Card802 : PackCard
    {
        protected override int Slot => 802;
    }

    public sealed class Card803 : PackCard
    {
        protected override int Slot => 803;
    }

    public sealed class Card804 : PackCard
    {
        protected override int Slot => 804;
    }

    public sealed class Card805 : PackCard
    {
        protected override int Slot => 805;
    }

    public sealed class Card806 : PackCard
    {
        protected override int Slot => 806;
    }

    public sealed class Card807 : PackCard
    {
        protected override int Slot => 807;
    }

    public sealed class Card808 : PackCard
    {
        protected override int Slot => 808;
    }

    public sealed class Card809 : PackCard
    {
        protected override int Slot => 809;
    }

    public sealed class Card810 : PackCard
    {
        protected override int Slot => 810;
    }

    public sealed class Card811 : PackCard
    {
        protected override int Slot => 811;
    }

    public sealed class Card812 : PackCard
    {
        protected override int Slot => 812;
    }

    public sealed class Card813 : PackCard
    {
        protected override int Slot => 813;
    }

    public sealed class Card814 : PackCard
    {
        protected override int Slot => 814;
    }

    /// <summary>
    /// Card815 is the middle class of the run: 815 - 699 = 116 classes come before it and 931 - 815
    /// = 116 after, so it is the 117th of 233.
    /// </summary>
    public sealed class Card815 : PackCard
    {
        protected override int Slot => 815;
    }

    public sealed class Card816 : PackCard
    {
        protected override int Slot => 816;
    }

    public sealed class Card817 : PackCard
    {
        protected override int Slot => 817;
    }

    public sealed class Card818 : PackCard
    {
        protected override int Slot => 818;
    }

    public sealed class Card819 : PackCard
    {
        protected override int Slot => 819;
    }

    public sealed class Card820 : PackCard
    {
        protected override int Slot => 820;
    }

    public sealed class Card821 : PackCard
    {
        protected override int Slot => 821;
    }

    public sealed class Card822 : PackCard
    {
        protected override int Slot => 822;
    }

    public sealed class Card823 : PackCard
    {
        protected override int Slot => 823;
    }

    public sealed class Card824 : PackCard
    {
        protected override int Slot => 824;
    }

    public sealed class Card825 : PackCard
    {
        /// <summary>
        /// Card825 follows the same pattern as the rest: its only member is the override below, so
        /// a change to PackCard's Slot declaration reaches it the same way as every other class.
        /// </summary>
        protected override int Slot => 825;
    }

    public sealed class Card826 : PackCard
    {
        protected override int Slot => 826;
    }

    public sealed class Card827 : PackCard
    {
        protected override int Slot => 827;
    }

    public sealed class Card828 : PackCard
    {
        protected override int Slot => 828;
    }

    public sealed class Card829 : PackCard
    {
        protected override int Slot => 829;
    }

    public sealed class Card830 : PackCard
    {
        protected override int Slot => 830;
    }

    public sealed class Card831 : PackCard
    {
        protected override int Slot => 831;
    }

    public sealed class Card832 : PackCard
    {
        protected override int Slot => 832;
    }

    public sealed class Card833 : PackCard
    {
        protected override int Slot => 833;
    }

    public sealed class Card834 : PackCard
    {
        protected override int Slot => 834;
    }

    public sealed class Card835 : PackCard
    {
        /// <summary>
        /// Moving a class into another namespace would change its full name but, as with renaming,
        /// never its slot, which is fixed by this literal alone.
        /// </summary>
        protected override int Slot => 835;
    }

    public sealed class Card836 : PackCard
    {
        protected override int Slot => 836;
    }

    public sealed class Card837 : PackCard
    {
        protected override int Slot => 837;
    }

    public sealed class Card838 : PackCard
    {
        protected override int Slot => 838;
    }

    public sealed class Card839 : PackCard
    {
        protected override int Slot => 839;
    }

    public sealed class Card840 : PackCard
    {
        protected override int Slot => 840;
    }

    public sealed class Card841 : PackCard
    {
        protected override int Slot => 841;
    }

    public sealed class Card842 : PackCard
    {
        protected override int Slot => 842;
    }

    public sealed class Card843 : PackCard
    {
        protected override int Slot => 843;
    }

    public sealed class Card844 : PackCard
    {
        protected override int Slot => 844;
    }

    public sealed class Card845 : PackCard
    {
        protected override int Slot => 845;
    }

    public sealed class Card846 : PackCard
    {
        protected override int Slot => 846;
    }

    public sealed class Card847 : PackCard
    {
        protected override int Slot => 847;
    }

    public sealed class Card848 : PackCard
    {
        protected override int Slot => 848;
    }

    public sealed class Card849 : PackCard
    {
        protected override int Slot => 849;
    }

    public sealed class Card850 : PackCard
    {
        /// <summary>
        /// Card850 is the 152nd class (850 - 699 + 1), with 81 classes after it (931 - 850), and
        /// 152 + 81 = 233.
        /// </summary>
        protected override int Slot => 850;
    }

    public sealed class Card851 : PackCard
    {
        protected override int Slot => 851;
    }

    public sealed class Card852 : PackCard
    {
        protected override int Slot => 852;
    }

    public sealed class Card853 : PackCard
    {
        protected override int Slot => 853;
    }

    public sealed class Card854 : PackCard
    {
        protected override int Slot => 854;
    }

    public sealed class Card855 : PackCard
    {
        protected override int Slot => 855;
    }

    public sealed class Card856 : PackCard
    {
        protected override int Slot => 856;
    }

    public sealed class Card857 : PackCard
    {
        protected override int Slot => 857;
    }

    public sealed class Card858 : PackCard
    {
        protected override int Slot => 858;
    }

    public sealed class Card859 : PackCard
    {
        protected override int Slot => 859;
    }

    public sealed class Card860 : PackCard
    {
        protected override int Slot => 860;
    }

    public sealed class Card861 : PackCard
    {
        protected override int Slot => 861;
    }

    public sealed class Card862 : PackCard
    {
        protected override int Slot => 862;
    }

    public sealed class Card863 : PackCard
    {
        protected override int Slot => 863;
    }

    public sealed class Card864 : PackCard
    {
        protected override int Slot => 864;
    }

    public sealed class Card865 : PackCard
    {
        protected override int Slot => 865;
    }

    public sealed class Card866 : PackCard
    {
        protected override int Slot => 866;
    }

    public sealed class Card867 : PackCard
    {
        protected override int Slot => 867;
    }

    public sealed class Card868 : PackCard
    {
        protected override int Slot => 868;
    }

    public sealed class Card869 : PackCard
    {
        protected override int Slot => 869;
    }

    public sealed class Card870 : PackCard
    {
        protected override int Slot => 870;
    }

    public sealed class Card871 : PackCard
    {
        protected override int Slot => 871;
    }

    public sealed class Card872 : PackCard
    {
        protected override int Slot => 872;
    }

    public sealed class Card873 : PackCard
    {
        protected override int Slot => 873;
    }

    public sealed class Card874 : PackCard
    {
        protected override int Slot => 874;
    }

    public sealed class Card875 : PackCard
    {
        /// <summary>
        /// Card875 is the 177th class; 931 - 875 = 56 classes follow, and 177 + 56 = 233.
        /// </summary>
        protected override int Slot => 875;
    }

    public sealed class Card876 : PackCard
    {
        protected override int Slot => 876;
    }

    public sealed class Card877 : PackCard
    {
        protected override int Slot => 877;
    }

    public sealed class Card878 : PackCard
    {
        protected override int Slot => 878;
    }

    public sealed class Card879 : PackCard
    {
        protected override int Slot => 879;
    }

    public sealed class Card880 : PackCard
    {
        protected override int Slot => 880;
    }

    public sealed class Card881 : PackCard
    {
        protected override int Slot => 881;
    }

    public sealed class Card882 : PackCard
    {
        protected override int Slot => 882;
    }

    public sealed class Card883 : PackCard
    {
        protected override int Slot => 883;
    }

    public sealed class Card884 : PackCard
    {
        protected override int Slot => 884;
    }

    public sealed class Card885 : PackCard
    {
        protected override int Slot => 885;
    }

    public sealed class Card886 : PackCard
    {
        protected override int Slot => 886;
    }

    public sealed class Card887 : PackCard
    {
        protected override int Slot => 887;
    }

    public sealed class Card888 : PackCard
    {
        protected override int Slot => 888;
    }

    public sealed class Card889 : PackCard
    {
        protected override int Slot => 889;
    }

    public sealed class Card890 : PackCard
    {
        protected override int Slot => 890;
    }

    public sealed class Card891 : PackCard
    {
        protected override int Slot => 891;
    }

    public sealed class Card892 : PackCard
    {
        protected override int Slot => 892;
    }

    public sealed class Card893 : PackCard
    {
        protected override int Slot => 893;
    }

    public sealed class Card894 : PackCard
    {
        protected override int Slot => 894;
    }

    public sealed class Card895 : PackCard
    {
        protected override int Slot => 895;
    }

    public sealed class Card896 : PackCard
    {
        protected override int Slot => 896;
    }

    public sealed class Card897 : PackCard
    {
        protected override int Slot => 897;
    }

    public sealed class Card898 : PackCard
    {
        protected override int Slot => 898;
    }

    public sealed class Card899 : PackCard
    {
        /// <summary>
        /// Card899 is the 201st class (899 - 699 + 1), and 32 classes follow it, Card900 through
        /// Card931.
        /// </summary>
        protected override int Slot => 899;
    }

    /// <summary>
    /// Card900 returns 900 and continues the unbroken run from Card899. Any slot removed from the
    /// middle of the range would leave a gap in the numbering the base reads.
    /// </summary>
    public sealed class Card900 : PackCard
    {
        /// <summary>
        /// Card900 is the 202nd class, since 900 - 699 + 1 = 202.
        /// </summary>
        protected override int Slot => 900;
    }

    public sealed class Card901 : PackCard
    {
        protected override int Slot => 901;
    }

    public sealed class Card902 : PackCard
    {
        protected override int Slot => 902;
    }

    public sealed class Card903 : PackCard
    {
        protected override int Slot => 903;
    }

    public sealed class Card904 : PackCard
    {
        protected override int Slot => 904;
    }

    public sealed class Card905 : PackCard
    {
        /// <summary>
        /// Card905 has no constructor of its own either, so building one runs only the implicit
        /// constructor and whatever PackCard's parameterless constructor does.
        /// </summary>
        protected override int Slot => 905;
    }

    public sealed class Card906 : PackCard
    {
        protected override int Slot => 906;
    }

    public sealed class Card907 : PackCard
    {
        protected override int Slot => 907;
    }

    public sealed class Card908 : PackCard
    {
        protected override int Slot => 908;
    }

    public sealed class Card909 : PackCard
    {
        protected override int Slot => 909;
    }

    public sealed class Card910 : PackCard
    {
        protected override int Slot => 910;
    }

    public sealed class Card911 : PackCard
    {
        protected override int Slot => 911;
    }

    public sealed class Card912 : PackCard
    {
        protected override int Slot => 912;
    }

    public sealed class Card913 : PackCard
    {
        protected override int Slot => 913;
    }

    public sealed class Card914 : PackCard
    {
        protected override int Slot => 914;
    }

    public sealed class Card915 : PackCard
    {
        /// <summary>
        /// Card915 is the 217th class; 931 - 915 = 16 follow it, and 217 + 16 = 233.
        /// </summary>
        protected override int Slot => 915;
    }

    public sealed class Card916 : PackCard
    {
        protected override int Slot => 916;
    }

    public sealed class Card917 : PackCard
    {
        protected override int Slot => 917;
    }

    public sealed class Card918 : PackCard
    {
        protected override int Slot => 918;
    }

    public sealed class Card919 : PackCard
    {
        protected override int Slot => 919;
    }

    public sealed class Card920 : PackCard
    {
        protected override int Slot => 920;
    }

    public sealed class Card921 : PackCard
    {
        protected override int Slot => 921;
    }

    public sealed class Card922 : PackCard
    {
        protected override int Slot => 922;
    }

    public sealed class Card923 : PackCard
    {
        protected override int Slot => 923;
    }

    public sealed class Card924 : PackCard
    {
        protected override int Slot => 924;
    }

    public sealed class Card925 : PackCard
    {
        /// <summary>
        /// Card925 is the 227th class; six classes follow it, Card926 through Card931.
        /// </summary>
        protected override int Slot => 925;
    }

    public sealed class Card926 : PackCard
    {
        protected override int Slot => 926;
    }

    public sealed class Card927 : PackCard
    {
        protected override int Slot => 927;
    }

    public sealed class Card928 : PackCard
    {
        protected override int Slot => 928;
    }

    public sealed class Card929 : PackCard
    {
        protected override int Slot => 929;
    }

    public sealed class Card930 : PackCard
    {
        /// <summary>
        /// Card930 is the 232nd class, so only Card931 comes after it.
        /// </summary>
        protected override int Slot => 930;
    }

    /// <summary>
    /// This is the highest slot in this file, 931. A class added after it takes 932 to keep the
    /// range contiguous and the name and slot equal.
    /// </summary>
    public sealed class Card931 : PackCard
    {
        /// <summary>
        /// Card931 is the 233rd class, since 931 - 699 + 1 = 233, so this literal is also the
        /// largest value any Slot in this file returns.
        /// </summary>
        protected override int Slot => 931;
    }
}
