#!/usr/bin/env python3
"""Stand-in for the RalvirioCloud text-to-speech service, which can't be reached here.

It serves the three calls the client makes, on 127.0.0.1: ReadTextPlain/ and ReadText/
(speech from espeak-ng, formats from sox and opusenc) and GetRemainingCredit/.

usage: ralvirio_cloud_service.py PORT APIKEY=CREDIT [APIKEY=CREDIT ...]
"""
import base64
import json
import os
import subprocess
import sys
import tempfile
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PCM16 = ["-b", "16", "-e", "signed-integer"]
# Format: (sample rate, sox output options, piped to opusenc)
FORMATS = {
    "wav16": (16000, PCM16 + ["-t", "wav"], False),
    "alaw16": (16000, ["-e", "a-law", "-t", "wav"], False),
    "mlaw16": (16000, ["-e", "mu-law", "-t", "wav"], False),
    "wav8": (8000, PCM16 + ["-t", "wav"], False),
    "alaw8": (8000, ["-e", "a-law", "-t", "wav"], False),
    "mlaw8": (8000, ["-e", "mu-law", "-t", "wav"], False),
    "raw16": (16000, PCM16 + ["-t", "raw"], False),
    "mp3": (16000, ["-C", "32", "-t", "mp3"], False),
    "ogg": (16000, PCM16 + ["-t", "wav"], True),
}
FORMATS[""] = FORMATS["wav16"]
SPEAKERS = {"": "", "Female1": "+f2", "Male1": "+m1", "Male2": "+m3"}
# Punctuation level 1 and 2 name these symbols; level 3 names all punctuation.
PUNCTUATION = {1: "٪$£€¥", 2: "٪$£€¥=+@×/&#°√÷±"}

accounts = {}
lock = threading.Lock()


class ServiceError(Exception):
    pass


def speak(params, text):
    persian = any("\u0600" <= c <= "\u06ff" for c in text)
    voice = ("fa" if persian else "en") + SPEAKERS[params.get("Speaker") or ""]
    args = ["espeak-ng", "-v", voice]
    if params.get("SpeechSpeedLevel"):
        args += ["-s", str(80 + 19 * params["SpeechSpeedLevel"])]
    if params.get("PitchLevel"):
        args += ["-p", str(round(params["PitchLevel"] * 50 / 7))]
    if params.get("GainLevel"):
        args += ["-a", str(round(params["GainLevel"] * 100 / 3))]
    punctuation = params.get("PunctuationLevel") or 2
    args.append("--punct" if punctuation == 3 else "--punct=" + PUNCTUATION[punctuation])
    rate, output, opus = FORMATS[params.get("Format") or ""]
    effects = ["pad", str(max(params.get("BeginningSilence", -1), 0)), str(max(params.get("EndingSilence", -1), 0))]
    if params.get("ToneLevel"):
        effects += ["treble", str(2 * (params["ToneLevel"] - 10))]
    with tempfile.TemporaryDirectory() as folder:
        text_file = os.path.join(folder, "text.txt")
        speech_file = os.path.join(folder, "speech.wav")
        audio_file = os.path.join(folder, "audio")
        with open(text_file, "w", encoding="utf-8") as f:
            f.write(text)
        subprocess.run(args + ["-f", text_file, "-w", speech_file], check=True)
        subprocess.run(["sox", "-G", speech_file, "-r", str(rate), "-c", "1"] + output + [audio_file] + effects, check=True)
        if opus:
            subprocess.run(["opusenc", "--quiet", "--bitrate", "32", audio_file, audio_file + ".ogg"], check=True)
            audio_file += ".ogg"
        with open(audio_file, "rb") as f:
            audio = f.read()
    return audio


def account(params):
    key = params.get("APIKey")
    if key not in accounts:
        raise ServiceError("Unknown API key")
    return key


def read_text(params):
    key = account(params)
    text = params.get("Text") or ""
    if params.get("Base64Encode") in (2, 4):
        text = base64.b64decode(text).decode("utf-8")
    if not text.strip():
        raise ServiceError("Text is empty")
    if (params.get("Format") or "") not in FORMATS:
        raise ServiceError("Unknown format: " + params["Format"])
    with lock:
        if accounts[key] < len(text):
            raise ServiceError("Not enough credit")
        accounts[key] -= len(text)
    audio = speak(params, text)
    if params.get("Base64Encode") in (3, 4):
        audio = base64.b64encode(audio)
    return audio


def remaining_credit(params):
    with lock:
        return str(accounts[account(params)]).encode("ascii")


class Handler(BaseHTTPRequestHandler):
    CALLS = {"ReadTextPlain": read_text, "ReadText": read_text, "GetRemainingCredit": remaining_credit}

    def do_POST(self):
        call = self.CALLS.get(self.path.rstrip("/").rsplit("/", 1)[-1])
        if call is None:
            self.send_error(404)
            return
        params = json.loads(self.rfile.read(int(self.headers["Content-Length"])).decode("utf-8"))
        try:
            body = call(params)
        except ServiceError as error:
            self.send_response(202, str(error))
            self.send_header("Content-Length", "0")
            self.end_headers()
            return
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    if len(sys.argv) < 3:
        sys.exit(__doc__.strip().splitlines()[-1])
    for pair in sys.argv[2:]:
        key, credit = pair.rsplit("=", 1)
        accounts[key] = int(credit)
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print("RalvirioCloud stand-in listening on http://127.0.0.1:%d/RalvirioCloudService/" % server.server_port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
