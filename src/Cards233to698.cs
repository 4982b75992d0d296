/*
 * Declares one sealed PackCard subclass for each slot number from 233 through 698, and the classes
 * differ only in the constant their Slot property returns. None of them has fields, constructors
 * or other members, so all behaviour beyond that number comes from PackCard. The numeric suffix of
 * each class name always equals the value its Slot returns, and each value from 233 to 698 appears
 * exactly once, with no gaps. The classes share no state and none of them needs calls in any order
 * of its own.
 */
namespace AbsurdArsenal
{
    /// <summary>
    /// Sealed, so Slot cannot be overridden again below this class. As with every class in this
    /// file, there is no explicit constructor, so instances come from the implicit public
    /// parameterless constructor. That constructor compiles only if PackCard is a non-sealed class
    /// with an accessible parameterless constructor.
    /// </summary>
    public sealed class Card233 : PackCard
    {
        /// <summary>
        /// The override keyword requires PackCard to declare Slot as virtual or abstract, with the
        /// same int type and protected accessibility, so changing either one here breaks
        /// compilation. The expression body has no backing field, and every read returns the
        /// literal 233. Because the property is protected, only PackCard and its subclasses can
        /// read it, not outside callers.
        /// </summary>
        protected override int Slot => 233;
    }

    /// <summary>
    /// Same shape as the class above with the slot one higher. Every class that follows repeats
    /// this step, so slot n is always defined by the class whose name ends in n, which keeps name
    /// and value in step when searching for a slot.
    /// </summary>
    public sealed class Card234 : PackCard
    {
        protected override int Slot => 234;
    }

    public sealed class Card235 : PackCard
    {
        protected override int Slot => 235;
    }

    public sealed class Card236 : PackCard
    {
        protected override int Slot => 236;
    }

    public sealed class Card237 : PackCard
    {
        protected override int Slot => 237;
    }

    public sealed class Card238 : PackCard
    {
        protected override int Slot => 238;
    }

    public sealed class Card239 : PackCard
    {
        protected override int Slot => 239;
    }

    public sealed class Card240 : PackCard
    {
        protected override int Slot => 240;
    }

    public sealed class Card241 : PackCard
    {
        protected override int Slot => 241;
    }

    public sealed class Card242 : PackCard
    {
        protected override int Slot => 242;
    }

    public sealed class Card243 : PackCard
    {
        protected override int Slot => 243;
    }

    public sealed class Card244 : PackCard
    {
        protected override int Slot => 244;
    }

    public sealed class Card245 : PackCard
    {
        protected override int Slot => 245;
    }

    public sealed class Card246 : PackCard
    {
        protected override int Slot => 246;
    }

    public sealed class Card247 : PackCard
    {
        protected override int Slot => 247;
    }

    public sealed class Card248 : PackCard
    {
        protected override int Slot => 248;
    }

    public sealed class Card249 : PackCard
    {
        protected override int Slot => 249;
    }

    public sealed class Card250 : PackCard
    {
        protected override int Slot => 250;
    }

    public sealed class Card251 : PackCard
    {
        protected override int Slot => 251;
    }

    public sealed class Card252 : PackCard
    {
        protected override int Slot => 252;
    }

    public sealed class Card253 : PackCard
    {
        protected override int Slot => 253;
    }

    public sealed class Card254 : PackCard
    {
        protected override int Slot => 254;
    }

    public sealed class Card255 : PackCard
    {
        protected override int Slot => 255;
    }

    public sealed class Card256 : PackCard
    {
        protected override int Slot => 256;
    }

    public sealed class Card257 : PackCard
    {
        protected override int Slot => 257;
    }

    public sealed class Card258 : PackCard
    {
        protected override int Slot => 258;
    }

    public sealed class Card259 : PackCard
    {
        protected override int Slot => 259;
    }

    public sealed class Card260 : PackCard
    {
        protected override int Slot => 260;
    }

    public sealed class Card261 : PackCard
    {
        protected override int Slot => 261;
    }

    public sealed class Card262 : PackCard
    {
        protected override int Slot => 262;
    }

    public sealed class Card263 : PackCard
    {
        protected override int Slot => 263;
    }

    public sealed class Card264 : PackCard
    {
        protected override int Slot => 264;
    }

    public sealed class Card265 : PackCard
    {
        protected override int Slot => 265;
    }

    public sealed class Card266 : PackCard
    {
        protected override int Slot => 266;
    }

    public sealed class Card267 : PackCard
    {
        protected override int Slot => 267;
    }

    public sealed class Card268 : PackCard
    {
        protected override int Slot => 268;
    }

    public sealed class Card269 : PackCard
    {
        protected override int Slot => 269;
    }

    public sealed class Card270 : PackCard
    {
        protected override int Slot => 270;
    }

    public sealed class Card271 : PackCard
    {
        protected override int Slot => 271;
    }

    public sealed class Card272 : PackCard
    {
        protected override int Slot => 272;
    }

    public sealed class Card273 : PackCard
    {
        protected override int Slot => 273;
    }

    public sealed class Card274 : PackCard
    {
        protected override int Slot => 274;
    }

    public sealed class Card275 : PackCard
    {
        protected override int Slot => 275;
    }

    public sealed class Card276 : PackCard
    {
        protected override int Slot => 276;
    }

    public sealed class Card277 : PackCard
    {
        protected override int Slot => 277;
    }

    public sealed class Card278 : PackCard
    {
        protected override int Slot => 278;
    }

    public sealed class Card279 : PackCard
    {
        protected override int Slot => 279;
    }

    public sealed class Card280 : PackCard
    {
        protected override int Slot => 280;
    }

    public sealed class Card281 : PackCard
    {
        protected override int Slot => 281;
    }

    public sealed class Card282 : PackCard
    {
        protected override int Slot => 282;
    }

    public sealed class Card283 : PackCard
    {
        protected override int Slot => 283;
    }

    public sealed class Card284 : PackCard
    {
        protected override int Slot => 284;
    }

    public sealed class Card285 : PackCard
    {
        protected override int Slot => 285;
    }

    public sealed class Card286 : PackCard
    {
        protected override int Slot => 286;
    }

    public sealed class Card287 : PackCard
    {
        protected override int Slot => 287;
    }

    public sealed class Card288 : PackCard
    {
        protected override int Slot => 288;
    }

    public sealed class Card289 : PackCard
    {
        protected override int Slot => 289;
    }

    public sealed class Card290 : PackCard
    {
        protected override int Slot => 290;
    }

    public sealed class Card291 : PackCard
    {
        protected override int Slot => 291;
    }

    public sealed class Card292 : PackCard
    {
        protected override int Slot => 292;
    }

    public sealed class Card293 : PackCard
    {
        protected override int Slot => 293;
    }

    public sealed class Card294 : PackCard
    {
        protected override int Slot => 294;
    }

    public sealed class Card295 : PackCard
    {
        protected override int Slot => 295;
    }

    public sealed class Card296 : PackCard
    {
        protected override int Slot => 296;
    }

    public sealed class Card297 : PackCard
    {
        protected override int Slot => 297;
    }

    public sealed class Card298 : PackCard
    {
        protected override int Slot => 298;
    }

    public sealed class Card299 : PackCard
    {
        protected override int Slot => 299;
    }

    public sealed class Card300 : PackCard
    {
        protected override int Slot => 300;
    }

    public sealed class Card301 : PackCard
    {
        protected override int Slot => 301;
    }

    public sealed class Card302 : PackCard
    {
        protected override int Slot => 302;
    }

    public sealed class Card303 : PackCard
    {
        protected override int Slot => 303;
    }

    public sealed class Card304 : PackCard
    {
        protected override int Slot => 304;
    }

    public sealed class Card305 : PackCard
    {
        protected override int Slot => 305;
    }

    public sealed class Card306 : PackCard
    {
        protected override int Slot => 306;
    }

    public sealed class Card307 : PackCard
    {
        protected override int Slot => 307;
    }

    public sealed class Card308 : PackCard
    {
        protected override int Slot => 308;
    }

    public sealed class Card309 : PackCard
    {
        protected override int Slot => 309;
    }

    public sealed class Card310 : PackCard
    {
        protected override int Slot => 310;
    }

    public sealed class Card311 : PackCard
    {
        protected override int Slot => 311;
    }

    public sealed class Card312 : PackCard
    {
        protected override int Slot => 312;
    }

    public sealed class Card313 : PackCard
    {
        protected override int Slot => 313;
    }

    public sealed class Card314 : PackCard
    {
        protected override int Slot => 314;
    }

    public sealed class Card315 : PackCard
    {
        protected override int Slot => 315;
    }

    public sealed class Card316 : PackCard
    {
        protected override int Slot => 316;
    }

    public sealed class Card317 : PackCard
    {
        protected override int Slot => 317;
    }

    public sealed class Card318 : PackCard
    {
        protected override int Slot => 318;
    }

    public sealed class Card319 : PackCard
    {
        protected override int Slot => 319;
    }

    public sealed class Card320 : PackCard
    {
        protected override int Slot => 320;
    }

    public sealed class Card321 : PackCard
    {
        protected override int Slot => 321;
    }

    public sealed class Card322 : PackCard
    {
        protected override int Slot => 322;
    }

    public sealed class Card323 : PackCard
    {
        protected override int Slot => 323;
    }

    public sealed class Card324 : PackCard
    {
        protected override int Slot => 324;
    }

    public sealed class Card325 : PackCard
    {
        protected override int Slot => 325;
    }

    public sealed class Card326 : PackCard
    {
        protected override int Slot => 326;
    }

    public sealed class Card327 : PackCard
    {
        protected override int Slot => 327;
    }

    public sealed class Card328 : PackCard
    {
        protected override int Slot => 328;
    }

    public sealed class Card329 : PackCard
    {
        protected override int Slot => 329;
    }

    public sealed class Card330 : PackCard
    {
        protected override int Slot => 330;
    }

    public sealed class Card331 : PackCard
    {
        protected override int Slot => 331;
    }

    public sealed class Card332 : PackCard
    {
        protected override int Slot => 332;
    }

    public sealed class Card333 : PackCard
    {
        protected override int Slot => 333;
    }

    public sealed class Card334 : PackCard
    {
        protected override int Slot => 334;
    }

    public sealed class Card335 : PackCard
    {
        protected override int Slot => 335;
    }

    public sealed class Card336 : PackCard
    {
        protected override int Slot => 336;
    }

    public sealed class Card337 : PackCard
    {
        protected override int Slot => 337;
    }

    public sealed class Card338 : PackCard
    {
        protected override int Slot => 338;
    }

    public sealed class Card339 : PackCard
    {
        protected override int Slot => 339;
    }

    public sealed class Card340 : PackCard
    {
        protected override int Slot => 340;
    }

    public sealed class Card341 : PackCard
    {
        protected override int Slot => 341;
    }

    public sealed class Card342 : PackCard
    {
        protected override int Slot => 342;
    }

    public sealed class Card343 : PackCard
    {
        protected override int Slot => 343;
    }

    public sealed class Card344 : PackCard
    {
        protected override int Slot => 344;
    }

    public sealed class Card345 : PackCard
    {
        protected override int Slot => 345;
    }

    public sealed class Card346 : PackCard
    {
        protected override int Slot => 346;
    }

    public sealed class Card347 : PackCard
    {
        protected override int Slot => 347;
    }

    public sealed class Card348 : PackCard
    {
        protected override int Slot => 348;
    }

    public sealed class Card349 : PackCard
    {
        protected override int Slot => 349;
    }

    public sealed class Card350 : PackCard
    {
        protected override int Slot => 350;
    }

    public sealed class Card351 : PackCard
    {
        protected override int Slot => 351;
    }

    public sealed class Card352 : PackCard
    {
        protected override int Slot => 352;
    }

    public sealed class Card353 : PackCard
    {
        protected override int Slot => 353;
    }

    public sealed class Card354 : PackCard
    {
        protected override int Slot => 354;
    }

    public sealed class Card355 : PackCard
    {
        protected override int Slot => 355;
    }

    public sealed class Card356 : PackCard
    {
        protected override int Slot => 356;
    }

    public sealed class Card357 : PackCard
    {
        protected override int Slot => 357;
    }

    public sealed class Card358 : PackCard
    {
        protected override int Slot => 358;
    }

    public sealed class Card359 : PackCard
    {
        protected override int Slot => 359;
    }

    public sealed class Card360 : PackCard
    {
        protected override int Slot => 360;
    }

    public sealed class Card361 : PackCard
    {
        protected override int Slot => 361;
    }

    public sealed class Card362 : PackCard
    {
        protected override int Slot => 362;
    }

    public sealed class Card363 : PackCard
    {
        protected override int Slot => 363;
    }

    public sealed class Card364 : PackCard
    {
        protected override int Slot => 364;
    }

    public sealed class Card365 : PackCard
    {
        protected override int Slot => 365;
    }

    public sealed class Card366 : PackCard
    {
        protected override int Slot => 366;
    }

    public sealed class Card367 : PackCard
    {
        protected override int Slot => 367;
    }

    public sealed class Card368 : PackCard
    {
        protected override int Slot => 368;
    }

    public sealed class Card369 : PackCard
    {
        protected override int Slot => 369;
    }

    public sealed class Card370 : PackCard
    {
        protected override int Slot => 370;
    }

    public sealed class Card371 : PackCard
    {
        protected override int Slot => 371;
    }

    public sealed class Card372 : PackCard
    {
        protected override int Slot => 372;
    }

    public sealed class Card373 : PackCard
    {
        protected override int Slot => 373;
    }

    public sealed class Card374 : PackCard
    {
        protected override int Slot => 374;
    }

    public sealed class Card375 : PackCard
    {
        protected override int Slot => 375;
    }

    public sealed class Card376 : PackCard
    {
        protected override int Slot => 376;
    }

    public sealed class Card377 : PackCard
    {
        protected override int Slot => 377;
    }

    public sealed class Card378 : PackCard
    {
        protected override int Slot => 378;
    }

    public sealed class Card379 : PackCard
    {
        protected override int Slot => 379;
    }

    public sealed class Card380 : PackCard
    {
        protected override int Slot => 380;
    }

    public sealed class Card381 : PackCard
    {
        protected override int Slot => 381;
    }

    public sealed class Card382 : PackCard
    {
        protected override int Slot => 382;
    }

    public sealed class Card383 : PackCard
    {
        protected override int Slot => 383;
    }

    public sealed class Card384 : PackCard
    {
        protected override int Slot => 384;
    }

    public sealed class Card385 : PackCard
    {
        protected override int Slot => 385;
    }

    public sealed class Card386 : PackCard
    {
        protected override int Slot => 386;
    }

    public sealed class Card387 : PackCard
    {
        protected override int Slot => 387;
    }

    public sealed class Card388 : PackCard
    {
        protected override int Slot => 388;
    }

    public sealed class Card389 : PackCard
    {
        protected override int Slot => 389;
    }

    public sealed class Card390 : PackCard
    {
        protected override int Slot => 390;
    }

    public sealed class Card391 : PackCard
    {
        protected override int Slot => 391;
    }

    public sealed class Card392 : PackCard
    {
        protected override int Slot => 392;
    }

    public sealed class Card393 : PackCard
    {
        protected override int Slot => 393;
    }

    public sealed class Card394 : PackCard
    {
        protected override int Slot => 394;
    }

    public sealed class Card395 : PackCard
    {
        protected override int Slot => 395;
    }

    public sealed class Card396 : PackCard
    {
        protected override int Slot => 396;
    }

    public sealed class Card397 : PackCard
    {
        protected override int Slot => 397;
    }

    public sealed class Card398 : PackCard
    {
        protected override int Slot => 398;
    }

    public sealed class Card399 : PackCard
    {
        protected override int Slot => 399;
    }

    public sealed class Card400 : PackCard
    {
        protected override int Slot => 400;
    }

    public sealed class Card401 : PackCard
    {
        protected override int Slot => 401;
    }

    public sealed class Card402 : PackCard
    {
        protected override int Slot => 402;
    }

    public sealed class Card403 : PackCard
    {
        protected override int Slot => 403;
    }

    public sealed class Card404 : PackCard
    {
        protected override int Slot => 404;
    }

    public sealed class Card405 : PackCard
    {
        protected override int Slot => 405;
    }

    public sealed class Card406 : PackCard
    {
        protected override int Slot => 406;
    }

    public sealed class Card407 : PackCard
    {
        protected override int Slot => 407;
    }

    public sealed class Card408 : PackCard
    {
        protected override int Slot => 408;
    }

    public sealed class Card409 : PackCard
    {
        protected override int Slot => 409;
    }

    public sealed class Card410 : PackCard
    {
        protected override int Slot => 410;
    }

    public sealed class Card411 : PackCard
    {
        protected override int Slot => 411;
    }

    public sealed class Card412 : PackCard
    {
        protected override int Slot => 412;
    }

    public sealed class Card413 : PackCard
    {
        protected override int Slot => 413;
    }

    public sealed class Card414 : PackCard
    {
        protected override int Slot => 414;
    }

    public sealed class Card415 : PackCard
    {
        protected override int Slot => 415;
    }

    public sealed class Card416 : PackCard
    {
        protected override int Slot => 416;
    }

    public sealed class Card417 : PackCard
    {
        protected override int Slot => 417;
    }

    public sealed class Card418 : PackCard
    {
        protected override int Slot => 418;
    }

    public sealed class Card419 : PackCard
    {
        protected override int Slot => 419;
    }

    public sealed class Card420 : PackCard
    {
        protected override int Slot => 420;
    }

    public sealed class Card421 : PackCard
    {
        protected override int Slot => 421;
    }

    public sealed class Card422 : PackCard
    {
        protected override int Slot => 422;
    }

    public sealed class Card423 : PackCard
    {
        protected override int Slot => 423;
    }

    public sealed class Card424 : PackCard
    {
        protected override int Slot => 424;
    }

    public sealed class Card425 : PackCard
    {
        protected override int Slot => 425;
    }

    public sealed class Card426 : PackCard
    {
        protected override int Slot => 426;
    }

    public sealed class Card427 : PackCard
    {
        protected override int Slot => 427;
    }

    public sealed class Card428 : PackCard
    {
        protected override int Slot => 428;
    }

    public sealed class Card429 : PackCard
    {
        protected override int Slot => 429;
    }

    public sealed class Card430 : PackCard
    {
        protected override int Slot => 430;
    }

    public sealed class Card431 : PackCard
    {
        protected override int Slot => 431;
    }

    public sealed class Card432 : PackCard
    {
        protected override int Slot => 432;
    }

    public sealed class Card433 : PackCard
    {
        protected override int Slot => 433;
    }

    public sealed class Card434 : PackCard
    {
        protected override int Slot => 434;
    }

    public sealed class Card435 : PackCard
    {
        protected override int Slot => 435;
    }

    public sealed class Card436 : PackCard
    {
        protected override int Slot => 436;
    }

    public sealed class Card437 : PackCard
    {
        protected override int Slot => 437;
    }

    public sealed class Card438 : PackCard
    {
        protected override int Slot => 438;
    }

    public sealed class Card439 : PackCard
    {
        protected override int Slot => 439;
    }

    public sealed class Card440 : PackCard
    {
        protected override int Slot => 440;
    }

    public sealed class Card441 : PackCard
    {
        protected override int Slot => 441;
    }

    public sealed class Card442 : PackCard
    {
        protected override int Slot => 442;
    }

    public sealed class Card443 : PackCard
    {
        protected override int Slot => 443;
    }

    public sealed class Card444 : PackCard
    {
        protected override int Slot => 444;
    }

    public sealed class Card445 : PackCard
    {
        protected override int Slot => 445;
    }

    public sealed class Card446 : PackCard
    {
        protected override int Slot => 446;
    }

    public sealed class Card447 : PackCard
    {
        protected override int Slot => 447;
    }

    public sealed class Card448 : PackCard
    {
        protected override int Slot => 448;
    }

    public sealed class Card449 : PackCard
    {
        protected override int Slot => 449;
    }

    public sealed class Card450 : PackCard
    {
        protected override int Slot => 450;
    }

    public sealed class Card451 : PackCard
    {
        protected override int Slot => 451;
    }

    public sealed class Card452 : PackCard
    {
        protected override int Slot => 452;
    }

    public sealed class Card453 : PackCard
    {
        protected override int Slot => 453;
    }

    public sealed class Card454 : PackCard
    {
        protected override int Slot => 454;
    }

    public sealed class Card455 : PackCard
    {
        protected override int Slot => 455;
    }

    public sealed class Card456 : PackCard
    {
        protected override int Slot => 456;
    }

    public sealed class Card457 : PackCard
    {
        protected override int Slot => 457;
    }

    public sealed class Card458 : PackCard
    {
        protected override int Slot => 458;
    }

    public sealed class Card459 : PackCard
    {
        protected override int Slot => 459;
    }

    public sealed class Card460 : PackCard
    {
        protected override int Slot => 460;
    }

    public sealed class Card461 : PackCard
    {
        protected override int Slot => 461;
    }

    public sealed class Card462 : PackCard
    {
        protected override int Slot => 462;
    }

    public sealed class Card463 : PackCard
    {
        protected override int Slot => 463;
    }

    public sealed class Card464 : PackCard
    {
        protected override int Slot => 464;
    }

    public sealed class Card465 : PackCard
    {
        protected override int Slot => 465;
    }

    public sealed class Card466 : PackCard
    {
        protected override int Slot => 466;
    }

    public sealed class Card467 : PackCard
    {
        protected override int Slot => 467;
    }

    public sealed class Card468 : PackCard
    {
        protected override int Slot => 468;
    }

    public sealed class Card469 : PackCard
    {
        protected override int Slot => 469;
    }

    public sealed class Card470 : PackCard
    {
        protected override int Slot => 470;
    }

    public sealed class Card471 : PackCard
    {
        protected override int Slot => 471;
    }

    public sealed class Card472 : PackCard
    {
        protected override int Slot => 472;
    }

    public sealed class Card473 : PackCard
    {
        protected override int Slot => 473;
    }

    public sealed class Card474 : PackCard
    {
        protected override int Slot => 474;
    }

    public sealed class Card475 : PackCard
    {
        protected override int Slot => 475;
    }

    public sealed class Card476 : PackCard
    {
        protected override int Slot => 476;
    }

    public sealed class Card477 : PackCard
    {
        protected override int Slot => 477;
    }

    public sealed class Card478 : PackCard
    {
        protected override int Slot => 478;
    }

    public sealed class Card479 : PackCard
    {
        protected override int Slot => 479;
    }

    public sealed class Card480 : PackCard
    {
        protected override int Slot => 480;
    }

    public sealed class Card481 : PackCard
    {
        protected override int Slot => 481;
    }

    public sealed class Card482 : PackCard
    {
        protected override int Slot => 482;
    }

    public sealed class Card483 : PackCard
    {
        protected override int Slot => 483;
    }

    public sealed class Card484 : PackCard
    {
        protected override int Slot => 484;
    }

    public sealed class Card485 : PackCard
    {
        protected override int Slot => 485;
    }

    public sealed class Card486 : PackCard
    {
        protected override int Slot => 486;
    }

    public sealed class Card487 : PackCard
    {
        protected override int Slot => 487;
    }

    public sealed class Card488 : PackCard
    {
        protected override int Slot => 488;
    }

    public sealed class Card489 : PackCard
    {
        protected override int Slot => 489;
    }

    public sealed class Card490 : PackCard
    {
        protected override int Slot => 490;
    }

    public sealed class Card491 : PackCard
    {
        protected override int Slot => 491;
    }

    public sealed class Card492 : PackCard
    {
        protected override int Slot => 492;
    }

    public sealed class Card493 : PackCard
    {
        protected override int Slot => 493;
    }

    public sealed class Card494 : PackCard
    {
        protected override int Slot => 494;
    }

    public sealed class Card495 : PackCard
    {
        protected override int Slot => 495;
    }

    public sealed class Card496 : PackCard
    {
        protected override int Slot => 496;
    }

    public sealed class Card497 : PackCard
    {
        protected override int Slot => 497;
    }

    public sealed class Card498 : PackCard
    {
        protected override int Slot => 498;
    }

    public sealed class Card499 : PackCard
    {
        protected override int Slot => 499;
    }

    public sealed class Card500 : PackCard
    {
        protected override int Slot => 500;
    }

    public sealed class Card501 : PackCard
    {
        protected override int Slot => 501;
    }

    public sealed class Card502 : PackCard
    {
        protected override int Slot => 502;
    }

    public sealed class Card503 : PackCard
    {
        protected override int Slot => 503;
    }

    public sealed class Card504 : PackCard
    {
        protected override int Slot => 504;
    }

    public sealed class Card505 : PackCard
    {
        protected override int Slot => 505;
    }

    public sealed class Card506 : PackCard
    {
        protected override int Slot => 506;
    }

    public sealed class Card507 : PackCard
    {
        protected override int Slot => 507;
    }

    public sealed class Card508 : PackCard
    {
        protected override int Slot => 508;
    }

    public sealed class Card509 : PackCard
    {
        protected override int Slot => 509;
    }

    public sealed class Card510 : PackCard
    {
        protected override int Slot => 510;
    }

    public sealed class Card511 : PackCard
    {
        protected override int Slot => 511;
    }

    public sealed class Card512 : PackCard
    {
        protected override int Slot => 512;
    }

    public sealed class Card513 : PackCard
    {
        protected override int Slot => 513;
    }

    public sealed class Card514 : PackCard
    {
        protected override int Slot => 514;
    }

    public sealed class Card515 : PackCard
    {
        protected override int Slot => 515;
    }

    public sealed class Card516 : PackCard
    {
        protected override int Slot => 516;
    }

    public sealed class Card517 : PackCard
    {
        protected override int Slot => 517;
    }

    public sealed class Card518 : PackCard
    {
        protected override int Slot => 518;
    }

    public sealed class Card519 : PackCard
    {
        protected override int Slot => 519;
    }

    public sealed class Card520 : PackCard
    {
        protected override int Slot => 520;
    }

    public sealed class Card521 : PackCard
    {
        protected override int Slot => 521;
    }

    public sealed class Card522 : PackCard
    {
        protected override int Slot => 522;
    }

    public sealed class Card523 : PackCard
    {
        protected override int Slot => 523;
    }

    public sealed class Card524 : PackCard
    {
        protected override int Slot => 524;
    }

    public sealed class Card525 : PackCard
    {
        protected override int Slot => 525;
    }

    public sealed class Card526 : PackCard
    {
        protected override int Slot => 526;
    }

    public sealed class Card527 : PackCard
    {
        protected override int Slot => 527;
    }

    public sealed class Card528 : PackCard
    {
        protected override int Slot => 528;
    }

    public sealed class Card529 : PackCard
    {
        protected override int Slot => 529;
    }

    public sealed class Card530 : PackCard
    {
        protected override int Slot => 530;
    }

    public sealed class Card531 : PackCard
    {
        protected override int Slot => 531;
    }

    public sealed class Card532 : PackCard
    {
        protected override int Slot => 532;
    }

    public sealed class Card533 : PackCard
    {
        protected override int Slot => 533;
    }

    public sealed class Card534 : PackCard
    {
        protected override int Slot => 534;
    }

    public sealed class Card535 : PackCard
    {
        protected override int Slot => 535;
    }

    public sealed class Card536 : PackCard
    {
        protected override int Slot => 536;
    }

    public sealed class Card537 : PackCard
    {
        protected override int Slot => 537;
    }

    public sealed class Card538 : PackCard
    {
        protected override int Slot => 538;
    }

    public sealed class Card539 : PackCard
    {
        protected override int Slot => 539;
    }

    public sealed class Card540 : PackCard
    {
        protected override int Slot => 540;
    }

    public sealed class Card541 : PackCard
    {
        protected override int Slot => 541;
    }

    public sealed class Card542 : PackCard
    {
        protected override int Slot => 542;
    }

    public sealed class Card543 : PackCard
    {
        protected override int Slot => 543;
    }

    public sealed class Card544 : PackCard
    {
        protected override int Slot => 544;
    }

    public sealed class Card545 : PackCard
    {
        protected override int Slot => 545;
    }

    public sealed class Card546 : PackCard
    {
        protected override int Slot => 546;
    }

    public sealed class Card547 : PackCard
    {
        protected override int Slot => 547;
    }

    public sealed class Card548 : PackCard
    {
        protected override int Slot => 548;
    }

    public sealed class Card549 : PackCard
    {
        protected override int Slot => 549;
    }

    public sealed class Card550 : PackCard
    {
        protected override int Slot => 550;
    }

    public sealed class Card551 : PackCard
    {
        protected override int Slot => 551;
    }

    public sealed class Card552 : PackCard
    {
        protected override int Slot => 552;
    }

    public sealed class Card553 : PackCard
    {
        protected override int Slot => 553;
    }

    public sealed class Card554 : PackCard
    {
        protected override int Slot => 554;
    }

    public sealed class Card555 : PackCard
    {
        protected override int Slot => 555;
    }

    public sealed class Card556 : PackCard
    {
        protected override int Slot => 556;
    }

    public sealed class Card557 : PackCard
    {
        protected override int Slot => 557;
    }

    public sealed class Card558 : PackCard
    {
        protected override int Slot => 558;
    }

    public sealed class Card559 : PackCard
    {
        protected override int Slot => 559;
    }

    public sealed class Card560 : PackCard
    {
        protected override int Slot => 560;
    }

    public sealed class Card561 : PackCard
    {
        protected override int Slot => 561;
    }

    public sealed class Card562 : PackCard
    {
        protected override int Slot => 562;
    }

    public sealed class Card563 : PackCard
    {
        protected override int Slot => 563;
    }

    public sealed class Card564 : PackCard
    {
        protected override int Slot => 564;
    }

    public sealed class Card565 : PackCard
    {
        protected override int Slot => 565;
    }

    public sealed class Card566 : PackCard
    {
        protected override int Slot => 566;
    }

    public sealed class Card567 : PackCard
    {
        protected override int Slot => 567;
    }

    public sealed class Card568 : PackCard
    {
        protected override int Slot => 568;
    }

    public sealed class Card569 : PackCard
    {
        protected override int Slot => 569;
    }

    public sealed class Card570 : PackCard
    {
        protected override int Slot => 570;
    }

    public sealed class Card571 : PackCard
    {
        protected override int Slot => 571;
    }

    public sealed class Card572 : PackCard
    {
        protected override int Slot => 572;
    }

    public sealed class Card573 : PackCard
    {
        protected override int Slot => 573;
    }

    public sealed class Card574 : PackCard
    {
        protected override int Slot => 574;
    }

    public sealed class Card575 : PackCard
    {
        protected override int Slot => 575;
    }

    public sealed class Card576 : PackCard
    {
        protected override int Slot => 576;
    }

    public sealed class Card577 : PackCard
    {
        protected override int Slot => 577;
    }

    public sealed class Card578 : PackCard
    {
        protected override int Slot => 578;
    }

    public sealed class Card579 : PackCard
    {
        protected override int Slot => 579;
    }

    public sealed class Card580 : PackCard
    {
        protected override int Slot => 580;
    }

    public sealed class Card581 : PackCard
    {
        protected override int Slot => 581;
    }

    public sealed class Card582 : PackCard
    {
        protected override int Slot => 582;
    }

    public sealed class Card583 : PackCard
    {
        protected override int Slot => 583;
    }

    public sealed class Card584 : PackCard
    {
        protected override int Slot => 584;
    }

    public sealed class Card585 : PackCard
    {
        protected override int Slot => 585;
    }

    public sealed class Card586 : PackCard
    {
        protected override int Slot => 586;
    }

    public sealed class Card587 : PackCard
    {
        protected override int Slot => 587;
    }

    public sealed class Card588 : PackCard
    {
        protected override int Slot => 588;
    }

    public sealed class Card589 : PackCard
    {
        protected override int Slot => 589;
    }

    public sealed class Card590 : PackCard
    {
        protected override int Slot => 590;
    }

    public sealed class Card591 : PackCard
    {
        protected override int Slot => 591;
    }

    public sealed class Card592 : PackCard
    {
        protected override int Slot => 592;
    }

    public sealed class Card593 : PackCard
    {
        protected override int Slot => 593;
    }

    public sealed class Card594 : PackCard
    {
        protected override int Slot => 594;
    }

    public sealed class Card595 : PackCard
    {
        protected override int Slot => 595;
    }

    public sealed class Card596 : PackCard
    {
        protected override int Slot => 596;
    }

    public sealed class Card597 : PackCard
    {
        protected override int Slot => 597;
    }

    public sealed class Card598 : PackCard
    {
        protected override int Slot => 598;
    }

    public sealed class Card599 : PackCard
    {
        protected override int Slot => 599;
    }

    public sealed class Card600 : PackCard
    {
        protected override int Slot => 600;
    }

    public sealed class Card601 : PackCard
    {
        protected override int Slot => 601;
    }

    public sealed class Card602 : PackCard
    {
        protected override int Slot => 602;
    }

    public sealed class Card603 : PackCard
    {
        protected override int Slot => 603;
    }

    public sealed class Card604 : PackCard
    {
        protected override int Slot => 604;
    }

    public sealed class Card605 : PackCard
    {
        protected override int Slot => 605;
    }

    public sealed class Card606 : PackCard
    {
        protected override int Slot => 606;
    }

    public sealed class Card607 : PackCard
    {
        protected override int Slot => 607;
    }

    public sealed class Card608 : PackCard
    {
        protected override int Slot => 608;
    }

    public sealed class Card609 : PackCard
    {
        protected override int Slot => 609;
    }

    public sealed class Card610 : PackCard
    {
        protected override int Slot => 610;
    }

    public sealed class Card611 : PackCard
    {
        protected override int Slot => 611;
    }

    public sealed class Card612 : PackCard
    {
        protected override int Slot => 612;
    }

    public sealed class Card613 : PackCard
    {
        protected override int Slot => 613;
    }

    public sealed class Card614 : PackCard
    {
        protected override int Slot => 614;
    }

    public sealed class Card615 : PackCard
    {
        protected override int Slot => 615;
    }

    public sealed class Card616 : PackCard
    {
        protected override int Slot => 616;
    }

    public sealed class Card617 : PackCard
    {
        protected override int Slot => 617;
    }

    public sealed class Card618 : PackCard
    {
        protected override int Slot => 618;
    }

    public sealed class Card619 : PackCard
    {
        protected override int Slot => 619;
    }

    public sealed class Card620 : PackCard
    {
        protected override int Slot => 620;
    }

    public sealed class Card621 : PackCard
    {
        protected override int Slot => 621;
    }

    public sealed class Card622 : PackCard
    {
        protected override int Slot => 622;
    }

    public sealed class Card623 : PackCard
    {
        protected override int Slot => 623;
    }

    public sealed class Card624 : PackCard
    {
        protected override int Slot => 624;
    }

    public sealed class Card625 : PackCard
    {
        protected override int Slot => 625;
    }

    public sealed class Card626 : PackCard
    {
        protected override int Slot => 626;
    }

    public sealed class Card627 : PackCard
    {
        protected override int Slot => 627;
    }

    public sealed class Card628 : PackCard
    {
        protected override int Slot => 628;
    }

    public sealed class Card629 : PackCard
    {
        protected override int Slot => 629;
    }

    public sealed class Card630 : PackCard
    {
        protected override int Slot => 630;
    }

    public sealed class Card631 : PackCard
    {
        protected override int Slot => 631;
    }

    public sealed class Card632 : PackCard
    {
        protected override int Slot => 632;
    }

    public sealed class Card633 : PackCard
    {
        protected override int Slot => 633;
    }

    public sealed class Card634 : PackCard
    {
        protected override int Slot => 634;
    }

    public sealed class Card635 : PackCard
    {
        protected override int Slot => 635;
    }

    public sealed class Card636 : PackCard
    {
        protected override int Slot => 636;
    }

    public sealed class Card637 : PackCard
    {
        protected override int Slot => 637;
    }

    public sealed class Card638 : PackCard
    {
        protected override int Slot => 638;
    }

    public sealed class Card639 : PackCard
    {
        protected override int Slot => 639;
    }

    public sealed class Card640 : PackCard
    {
        protected override int Slot => 640;
    }

    public sealed class Card641 : PackCard
    {
        protected override int Slot => 641;
    }

    public sealed class Card642 : PackCard
    {
        protected override int Slot => 642;
    }

    public sealed class Card643 : PackCard
    {
        protected override int Slot => 643;
    }

    public sealed class Card644 : PackCard
    {
        protected override int Slot => 644;
    }

    public sealed class Card645 : PackCard
    {
        protected override int Slot => 645;
    }

    public sealed class Card646 : PackCard
    {
        protected override int Slot => 646;
    }

    public sealed class Card647 : PackCard
    {
        protected override int Slot => 647;
    }

    public sealed class Card648 : PackCard
    {
        protected override int Slot => 648;
    }

    public sealed class Card649 : PackCard
    {
        protected override int Slot => 649;
    }

    public sealed class Card650 : PackCard
    {
        protected override int Slot => 650;
    }

    public sealed class Card651 : PackCard
    {
        protected override int Slot => 651;
    }

    public sealed class Card652 : PackCard
    {
        protected override int Slot => 652;
    }

    public sealed class Card653 : PackCard
    {
        protected override int Slot => 653;
    }

    public sealed class Card654 : PackCard
    {
        protected override int Slot => 654;
    }

    public sealed class Card655 : PackCard
    {
        protected override int Slot => 655;
    }

    public sealed class Card656 : PackCard
    {
        protected override int Slot => 656;
    }

    public sealed class Card657 : PackCard
    {
        protected override int Slot => 657;
    }

    public sealed class Card658 : PackCard
    {
        protected override int Slot => 658;
    }

    public sealed class Card659 : PackCard
    {
        protected override int Slot => 659;
    }

    public sealed class Card660 : PackCard
    {
        protected override int Slot => 660;
    }

    public sealed class Card661 : PackCard
    {
        protected override int Slot => 661;
    }

    public sealed class Card662 : PackCard
    {
        protected override int Slot => 662;
    }

    public sealed class Card663 : PackCard
    {
        protected override int Slot => 663;
    }

    public sealed class Card664 : PackCard
    {
        protected override int Slot => 664;
    }

    public sealed class Card665 : PackCard
    {
        protected override int Slot => 665;
    }

    public sealed class Card666 : PackCard
    {
        protected override int Slot => 666;
    }

    public sealed class Card667 : PackCard
    {
        protected override int Slot => 667;
    }

    public sealed class Card668 : PackCard
    {
        protected override int Slot => 668;
    }

    public sealed class Card669 : PackCard
    {
        protected override int Slot => 669;
    }

    public sealed class Card670 : PackCard
    {
        protected override int Slot => 670;
    }

    public sealed class Card671 : PackCard
    {
        protected override int Slot => 671;
    }

    public sealed class Card672 : PackCard
    {
        protected override int Slot => 672;
    }

    public sealed class Card673 : PackCard
    {
        protected override int Slot => 673;
    }

    public sealed class Card674 : PackCard
    {
        protected override int Slot => 674;
    }

    public sealed class Card675 : PackCard
    {
        protected override int Slot => 675;
    }

    public sealed class Card676 : PackCard
    {
        protected override int Slot => 676;
    }

    public sealed class Card677 : PackCard
    {
        protected override int Slot => 677;
    }

    public sealed class Card678 : PackCard
    {
        protected override int Slot => 678;
    }

    public sealed class Card679 : PackCard
    {
        protected override int Slot => 679;
    }

    public sealed class Card680 : PackCard
    {
        protected override int Slot => 680;
    }

    public sealed class Card681 : PackCard
    {
        protected override int Slot => 681;
    }

    public sealed class Card682 : PackCard
    {
        protected override int Slot => 682;
    }

    public sealed class Card683 : PackCard
    {
        protected override int Slot => 683;
    }

    public sealed class Card684 : PackCard
    {
        protected override int Slot => 684;
    }

    public sealed class Card685 : PackCard
    {
        protected override int Slot => 685;
    }

    public sealed class Card686 : PackCard
    {
        protected override int Slot => 686;
    }

    public sealed class Card687 : PackCard
    {
        protected override int Slot => 687;
    }

    public sealed class Card688 : PackCard
    {
        protected override int Slot => 688;
    }

    public sealed class Card689 : PackCard
    {
        protected override int Slot => 689;
    }

    public sealed class Card690 : PackCard
    {
        protected override int Slot => 690;
    }

    public sealed class Card691 : PackCard
    {
        protected override int Slot => 691;
    }

    public sealed class Card692 : PackCard
    {
        protected override int Slot => 692;
    }

    public sealed class Card693 : PackCard
    {
        protected override int Slot => 693;
    }

    public sealed class Card694 : PackCard
    {
        protected override int Slot => 694;
    }

    public sealed class Card695 : PackCard
    {
        protected override int Slot => 695;
    }

    public sealed class Card696 : PackCard
    {
        protected override int Slot => 696;
    }

    public sealed class Card697 : PackCard
    {
        protected override int Slot => 697;
    }

    /// <summary>
    /// Last class in the sequence. Its Slot of 698 matches the upper bound in the file name, so a
    /// class added after it would fall outside the range that the file name states.
    /// </summary>
    public sealed class Card698 : PackCard
    {
        protected override int Slot => 698;
    }
}
